/*
 * Declares the steps a surface builder provides. It samples a bone grid from row and column curves
 * with anchors, and may snap that grid to vertex positions. It derives body positions, rotations
 * and sizes, plus joint and side-joint positions and rotations, from those grids. It binds
 * selected vertices to the bone grid with one-, two- or four-bone weighting, with an optional
 * jointedBone outside the grid.
 */
using System.Collections.Generic;

using PEPlugin;
using PEPlugin.Pmd;
using PEPlugin.Pmx;

using SlimDX;

namespace PMDESurfaceEditor
{
    public interface IElementsBuilder
    {
        IPEVector3[,] GetBonePos(int nrow, int nclm, CurveBuilder curveRow, CurveBuilder curveClm, 
            IPEVector3[,] anchors);
        IPEVector3[,] GetBodyPos(IPEVector3[,] bonePos);

        IPEVector3[,] GetNearestBonePos(IPEVector3[,] bonePos, IPEVector3[] vertexPos);
        IPEVector3[,] GetOptimalBonePos(IPEVector3[,] bonePos, IPEVector3[] vertexPos);

        IPEVector3[,] GetBodyRot(IPEVector3[,] bonePos);
        IPEVector3[,] GetBodySize(IPEVector3[,] bonePos);
        IPEVector3[,] GetJointPos(IPEVector3[,] bodyPos);
        IPEVector3[,] GetJointRot(IPEVector3[,] bodyRot);
        IPEVector3[,] GetSideJointPos(IPEVector3[,] bodyPos);
        IPEVector3[,] GetSideJointRot(IPEVector3[,] bodyRot);

        void RegisterVertexBDEF1(IAdapterBone[,] bone, int[] selVertices, IList<IAdapterVertex> vertex,
            IAdapterBone jointedBone = null);
        void RegisterVertexBDEF2(IAdapterBone[,] bone, int[] selVertices, IList<IAdapterVertex> vertex,
            WeightRateProperty weightProp, IAdapterBone jointedBone = null);
        void RegisterVertexBDEF4(IAdapterBone[,] bone, int[] selVertices, IList<IAdapterVertex> vertex,
            WeightRateProperty weightProp, IAdapterBone jointedBone = null);
    }
}
