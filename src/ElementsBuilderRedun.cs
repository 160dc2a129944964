/*
 * Assigns two-bone skin weights to selected vertices against a single column of bones forming a
 * chain. For each vertex it picks the chain segment whose midpoint is nearest, chooses the bone
 * pair from that segment's index and the optional jointed bone, then splits the weight by how far
 * the vertex projects along the segment, reshaped by the chosen curve. Vertices are changed in
 * place through the adapter list.
 */
using System;
using System.Collections.Generic;

namespace PMDESurfaceEditor
{
    /// <summary>
    /// Holds the single-column BDEF2 path that OpenElementsBuilderRedun calls when the bone grid
    /// has fewer than two columns.
    /// </summary>
    static class ElementsBuilderRedun
    {

        #region Weight register

        /// <summary>
        /// 選択頂点にBDEF2を登録する
        /// 見つかった骨格から外れた位置になる
        /// </summary>
        /// <param name="bone">骨格配列[row, clm]</param>
        /// <param name="selVertices">選択頂点インデックス配列</param>
        /// <param name="vertex">頂点配列</param>
        /// <param name="weightProp">荷重プロパティ</param>
        /// <param name="jointedBone">骨格行が1のとき、ルートとする骨格</param>
        internal static void RegisterVertexBDEF2(IAdapterBone[, ] bone, int[] selVertices, IList<IAdapterVertex> vertex, WeightRateProperty weightProp, IAdapterBone jointedBone = null)
        {
            int nRow = bone.GetLength(0);
            int nClm = bone.GetLength(1);
            // Only one column is accepted. At least two rows are also needed, since bone[1, 0] is
            // read below for every vertex.
            if(nClm != 1) { throw new ArgumentException(); }
            int i;
            float tmpDist, minDist, length, dot;
            int nearGindex;
            SlimDX.Vector3 vec, vec2;
            IAdapterVertex v;

            foreach (int gIndex in selVertices)
            {
                v = vertex[gIndex];
                nearGindex = 0;
                minDist = float.MaxValue;
                for (i = 0; i < nRow - 1; i++) // 最近接頂点を探す
                {
                    // Segment i is scored by the distance from the vertex to the midpoint of bones
                    // i and i+1; the strict comparison keeps the lowest index on ties.
                    tmpDist = SlimDX.Vector3.Distance(((PEPlugin.SDX.V3)bone[i, 0].Position + (PEPlugin.SDX.V3)bone[i + 1, 0].Position) / 2, (PEPlugin.SDX.V3)v.Position);
                    if (minDist > tmpDist)
                    {
                        minDist = tmpDist;
                        nearGindex = i;
                    }
                }
                // For the first segment with a root supplied, the jointed bone becomes Bone1, and
                // a vertex failing the OnOneDirection test from bone 0 toward bone 1 goes wholly
                // to it.
                if (nearGindex == 0 && jointedBone != null)
                {
                    if (!SEMath.OnOneDirection((PEPlugin.SDX.V3)bone[0, 0].Position, (PEPlugin.SDX.V3)bone[1, 0].Position, (PEPlugin.SDX.V3)v.Position)) //ルートと繋げるとき：Joint -> Root -> Body
                    {
                        v.Bone1 = jointedBone;
                        v.Bone2 = bone[nearGindex, 0];
                        v.Weight1 = 1f;
                        v.Weight2 = 0f;
                        continue;
                    }
                    else // Root -> Body
                    {
                        v.Bone1 = jointedBone;
                        v.Bone2 = bone[nearGindex, 0];
                    }
                }
                else
                {
                    // Bone1 is otherwise the bone one above the segment start (bone 0 itself for
                    // the first segment), and Bone2 is the segment start.
                    if(nearGindex == 0) v.Bone1 = bone[0, 0];
                    else v.Bone1 = bone[nearGindex - 1, 0];
                    v.Bone2 = bone[nearGindex, 0];
                }
                vec = (SlimDX.Vector3)(PEPlugin.SDX.V3)bone[nearGindex + 1, 0].Position - (SlimDX.Vector3)(PEPlugin.SDX.V3)bone[nearGindex, 0].Position;
                length = vec.Length();
                vec.Normalize();
                vec2 = (SlimDX.Vector3)(PEPlugin.SDX.V3)v.Position - (SlimDX.Vector3)(PEPlugin.SDX.V3)bone[nearGindex, 0].Position;
                // dot is the projection as a fraction of segment length: bones (0,0,0) and (0,2,0)
                // with vertex (1,0.5,0) give 0.5/2 = 0.25.
                dot = SlimDX.Vector3.Dot(vec, vec2) / length;
                // Fractions under 0.01, including projections behind the segment start, give all
                // weight to Bone1.
                if (dot < 0.01f)
                {
                    v.Weight1 = 1f;
                    v.Weight2 = 0f;
                }
                else
                {
                    // For dot = 0.25: Dull gives 0.75, Normal gives (cos(0.25π)+1)/2 ≈ 0.854,
                    // and the tanh curve gives (1 - tanh(-π/2))/2 ≈ 0.958.
                    if (weightProp == WeightRateProperty.Dull) { dot = 1f - dot; }
                    else if (weightProp == WeightRateProperty.Normal) { dot = (float)((Math.Cos(dot * Math.PI) + 1) / 2); }
                    else { dot = (float)((1 - Math.Tanh(Math.Abs(dot) * 2 * Math.PI - Math.PI)) / 2); }
                    // Past the next bone (dot > 1) the Dull value turns negative, so it is
                    // clamped to keep both weights in 0..1 and their sum at 1.
                    if (dot > 1f) { dot = 1; }
                    else if (dot < 0f) { dot = 0; }
                    v.Weight1 = dot;
                    v.Weight2 = 1f - dot;
                }
            }
        }

        #endregion
    }
}
