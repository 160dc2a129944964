/*
 * A surface sampled by two parameters or as a row-by-column grid, in SlimDX or plugin vectors.
 */
using PEPlugin;
using PEPlugin.Pmd;
using PEPlugin.Pmx;

using SlimDX;

namespace PMDESurfaceEditor
{
    public interface ISurface
    {
        bool IsOpen { get; }
        Vector3[][] GetGrid(int nrow, int nclm);
        IPEVector3[,] GetIPEGrid(int nrow, int nclm);
        Vector3 GetPosition(float h, float v);     
    }
}
