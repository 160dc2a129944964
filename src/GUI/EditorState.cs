/*
 * Names the editor's stages, from awaiting a model through anchor editing to retry.
 */
namespace PMDESurfaceEditor.GUI
{
    enum EditorState
    {
        BeforeGettingModel,
        BeforeInitializing,
        AfterInitializing,
        EditingAnchors,
        RetryModel
    }
}
