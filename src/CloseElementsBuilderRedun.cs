/*
 * Extends CloseElementsBuilder and routes two-bone weighting by grid width. Grids with fewer than
 * two columns go to ElementsBuilderRedun.RegisterVertexBDEF2, and wider grids go to the base
 * implementation.
 */
namespace PMDESurfaceEditor
{
    using PEPlugin.Pmd;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using PEPlugin;
    using PEPlugin.SDX;

    public class CloseElementsBuilderRedun : CloseElementsBuilder
    {
        /// <summary>
        /// With one column, the base code's previous and next neighbours both wrap to column 0,
        /// which is the bone itself, so there is no distinct second bone.
        /// </summary>
        public override void RegisterVertexBDEF2(IAdapterBone[,] bone, int[] selVertices, IList<IAdapterVertex> vertex, WeightRateProperty weightProp, IAdapterBone jointedBone = null)
        {
            if (bone.GetLength(1) < 2)
            {
                ElementsBuilderRedun.RegisterVertexBDEF2(bone, selVertices, vertex, weightProp, jointedBone);
                return;
            }
            base.RegisterVertexBDEF2(bone, selVertices, vertex, weightProp, jointedBone);
        }

        public override void RegisterVertexBDEF4(IAdapterBone[,] bone, int[] selVertices, IList<IAdapterVertex> vertex, WeightRateProperty weightProp, IAdapterBone jointedBone = null)
        {
        }
    }
}
