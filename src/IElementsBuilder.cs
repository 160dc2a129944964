namespace PMDESurfaceEditor
{
    using PEPlugin.Pmd;
}
