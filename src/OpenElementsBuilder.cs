/*
 * Builds the geometry and skin weights of a grid of bones laid over an open surface. Bone
 * positions come from sampling an anchored surface into an nrow by nclm grid, optionally snapped
 * onto mesh vertices. From that grid the other methods derive body positions, rotations and sizes
 * for the segments between consecutive rows, joint positions and rotations down the rows, and side
 * joints between neighbouring columns. The Register methods bind selected vertices to the grid's
 * bones by nearest segment midpoint, and OpenElementsBuilderRedun sends grids with fewer than two
 * columns to the single-column static routine.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PMDESurfaceEditor
{
    /// <summary>
    /// Arrays are indexed [row, column]; GetBodyPos, GetBodyRot, GetBodySize and GetJointPos return
    /// nrow - 1 rows, and the side-joint methods return one column fewer than their input.
    /// </summary>
    public class OpenElementsBuilder : IElementsBuilder
    {
        /// <summary>
        /// Projection fractions below this count as zero in RegisterVertexBDEF2, so the vertex goes
        /// wholly to Bone1.
        /// </summary>
        protected const float NEGLECT_WEIGHT = 0.001f;
        /// <summary>
        /// Float π, used by GetSideJointRot to detect and correct angle wrap-around when averaging.
        /// </summary>
        protected const float PI = (float)Math.PI;

        public PEPlugin.Pmd.IPEVector3[,] GetBonePos(int nrow, int nclm, CurveBuilder cbRow, CurveBuilder cbClm, PEPlugin.Pmd.IPEVector3[,] anchors)
        {
            int i, j;
            // The first anchor index runs over cbClm.NAnchor and the second over cbRow.NAnchor, so
            // anchors must be at least that size or the copy throws.
            int ncurve1 = cbClm.NAnchor;
            int ncurve2 = cbRow.NAnchor;
            SlimDX.Vector3[][] tmp = new SlimDX.Vector3[ncurve1][];

            for (i = 0; i < ncurve1; i++)
            {
                tmp[i] = new SlimDX.Vector3[ncurve2];
                for (j = 0; j < ncurve2; j++)
                {
                    tmp[i][j] = (PEPlugin.SDX.V3)anchors[i, j];
                }
            }
            // AnchoredPlate receives the copied anchors, and the surface is then sampled at nrow
            // by nclm grid points.
            ISurface plate = new AnchoredPlate(cbRow, cbClm, tmp);

            return plate.GetIPEGrid(nrow, nclm);
        }

        public PEPlugin.Pmd.IPEVector3[,] GetNearestBonePos(PEPlugin.Pmd.IPEVector3[,] bonePos, PEPlugin.Pmd.IPEVector3[] vertexPos)
        {
            int i, j;
            int nrow = bonePos.GetLength(0);
            int nclm = bonePos.GetLength(1);
            PEPlugin.SDX.V3[,] buff = new PEPlugin.SDX.V3[nrow, nclm];
            // With fewer vertices than grid points, the input array itself is returned unchanged;
            // otherwise a new array is filled.
            if (vertexPos.Count() < nrow * nclm)
            {
                return bonePos;
            }
            for (i = 0; i < nrow; i++)
            {
                for (j = 0; j < nclm; j++)
                {
                    // 最近接頂点を探す
                    float tmpDist, minDist;
                    PEPlugin.Pmd.IPEVector3 nearPos, pos;
                    // This is a brute-force search seeded with the first vertex. The strict <
                    // keeps the earliest of equally near vertices, and several grid points may
                    // snap to the same vertex.
                    nearPos = vertexPos[0];
                    minDist = SlimDX.Vector3.Distance((PEPlugin.SDX.V3)bonePos[i, j], (PEPlugin.SDX.V3)vertexPos[0]);
                    foreach(PEPlugin.Pmd.IPEVector3 v in vertexPos)
                    {
                        pos = v;
                        tmpDist = SlimDX.Vector3.Distance((PEPlugin.SDX.V3)bonePos[i, j], (PEPlugin.SDX.V3)pos);
                        if (tmpDist < minDist)
                        {
                            minDist = tmpDist;
                            nearPos = pos;
                        }
                    }
                    buff[i, j] = new PEPlugin.SDX.V3(nearPos);
                }
            }
            return buff;
        }
        public PEPlugin.Pmd.IPEVector3[,] GetOptimalBonePos(PEPlugin.Pmd.IPEVector3[,] bonePos, PEPlugin.Pmd.IPEVector3[] vertexPos)
        {
            int i, j;
            int nrow = bonePos.GetLength(0);
            int nclm = bonePos.GetLength(1);
            PEPlugin.SDX.V3[,] buff = new PEPlugin.SDX.V3[nrow, nclm];
            if (vertexPos.Count() < nrow * nclm)
            {
                return bonePos;
            }
            for (i = 0; i < nrow; i++)
            {
                for (j = 0; j < nclm; j++)
                {
                    // 最近接頂点を探す
                    float tmpDist, minDist;
                    PEPlugin.Pmd.IPEVector3 nearPos, pos;
                    // Local tangents use central differences across neighbours, clamped to
                    // one-sided differences at the grid edges. vec1 runs along the column index,
                    // vec2 along the row index, and normal is their cross product.
                    SlimDX.Vector3 vec1 = SlimDX.Vector3.Normalize((SlimDX.Vector3)(PEPlugin.SDX.V3)bonePos[i, j < nclm - 1 ? j + 1 : nclm - 1] - (SlimDX.Vector3)(PEPlugin.SDX.V3)bonePos[i, j > 0 ? j - 1 : 0]);
                    SlimDX.Vector3 vec2 = SlimDX.Vector3.Normalize((SlimDX.Vector3)(PEPlugin.SDX.V3)bonePos[i < nrow - 1 ? i + 1 : nrow - 1, j] - (SlimDX.Vector3)(PEPlugin.SDX.V3)bonePos[i > 0 ? i - 1 : 0, j]);
                    SlimDX.Vector3 normal = SlimDX.Vector3.Normalize(SlimDX.Vector3.Cross(vec2, vec1));
                    nearPos = vertexPos[0];
                    minDist = float.MaxValue;
                    SlimDX.Vector3 vec;
                    foreach (PEPlugin.Pmd.IPEVector3 v in vertexPos)
                    {
                        pos = v;
                        vec = (SlimDX.Vector3)(PEPlugin.SDX.V3)pos - (SlimDX.Vector3)(PEPlugin.SDX.V3)bonePos[i, j];
                        // The score is the signed offset along normal plus ten times the in-plane
                        // distance, so a vertex on the negative side can beat a nearer one. For
                        // example, in-plane 0.1 at offset -0.5 scores 0.5, which beats in-plane
                        // 0.05 at +0.2, which scores 0.7.
                        tmpDist = SlimDX.Vector3.Dot(normal, vec) + 10 * (new SlimDX.Vector2(SlimDX.Vector3.Dot(vec1, vec), SlimDX.Vector3.Dot(vec2, vec))).Length();
                        if (tmpDist < minDist)
                        {
                            minDist = tmpDist;
                            nearPos = pos;
                        }
                    }
                    buff[i, j] = new PEPlugin.SDX.V3(nearPos);
                }
            }
            return buff;
        }

        public PEPlugin.Pmd.IPEVector3[,] GetBodyPos(PEPlugin.Pmd.IPEVector3[,] bonePos)
        {
            int i, j;
            int nrow = bonePos.GetLength(0);
            int nclm = bonePos.GetLength(1);
            // Each body sits at the midpoint of bones (i, j) and (i+1, j), so a grid of one row
            // yields an empty array.
            PEPlugin.SDX.V3[,] buff = new PEPlugin.SDX.V3[nrow - 1, nclm];
            for (i = 0; i < nrow - 1; i++)
            {
                for (j = 0; j < nclm; j++)
                    buff[i, j] = ((PEPlugin.SDX.V3)bonePos[i, j] + (PEPlugin.SDX.V3)bonePos[i + 1, j]) / 2;
            }
            return buff;
        }

        // 骨格の向きの平均をとる
        public PEPlugin.Pmd.IPEVector3[,] GetBodyRot(PEPlugin.Pmd.IPEVector3[,] bonePos)
        {
            int i, j;
            int nrow = bonePos.GetLength(0);
            int nclm = bonePos.GetLength(1);
            PEPlugin.SDX.V3[,] buff = new PEPlugin.SDX.V3[nrow - 1, nclm];
            for (i = 0; i < nrow - 1; i++)
            {
                // Edge columns pair a one-sided span (columns 0 to 1, or nclm-2 to nclm-1) with
                // the segment from row i to row i+1. At least two columns are needed, or
                // bonePos[i, 1] is out of range.
                buff[i, 0] = (PEPlugin.SDX.V3)SEMath.EulerByLine((PEPlugin.SDX.V3)bonePos[i, 0], (PEPlugin.SDX.V3)bonePos[i, 1], (PEPlugin.SDX.V3)bonePos[i, 0], (PEPlugin.SDX.V3)bonePos[i + 1, 0]);
                buff[i, nclm - 1] = (PEPlugin.SDX.V3)SEMath.EulerByLine((PEPlugin.SDX.V3)bonePos[i, nclm - 2], (PEPlugin.SDX.V3)bonePos[i, nclm - 1], (PEPlugin.SDX.V3)bonePos[i, nclm - 1], (PEPlugin.SDX.V3)bonePos[i + 1, nclm - 1]);
            }
            for (i = 0; i < nrow - 1; i++)
            {
                // Inner columns use the central span j-1 to j+1 as the first line and the downward
                // segment from (i, j) to (i+1, j) as the second; with two columns this loop does
                // nothing.
                for (j = 1; j < nclm - 1; j++)
                    buff[i, j] = (PEPlugin.SDX.V3)SEMath.EulerByLine((PEPlugin.SDX.V3)bonePos[i, j - 1], (PEPlugin.SDX.V3)bonePos[i, j + 1], (PEPlugin.SDX.V3)bonePos[i, j], (PEPlugin.SDX.V3)bonePos[i + 1, j]);
            }
            return buff;
        }

        public PEPlugin.Pmd.IPEVector3[,] GetBodySize(PEPlugin.Pmd.IPEVector3[,] bonePos)
        {
            int i, j;
            int nrow = bonePos.GetLength(0);
            int nclm = bonePos.GetLength(1);
            PEPlugin.SDX.V3[,] buff = new PEPlugin.SDX.V3[nrow - 1, nclm];
            for (i = 0; i < nrow - 1; i++)
            {
                // X is half the width measured on the lower row i+1, Y is half the row spacing,
                // and Z is zero. An edge column measures its width to its single neighbour.
                buff[i, 0] = new PEPlugin.SDX.V3(SlimDX.Vector3.Distance((PEPlugin.SDX.V3)bonePos[i + 1, 0], (PEPlugin.SDX.V3)bonePos[i + 1, 1]) / 2, SlimDX.Vector3.Distance((PEPlugin.SDX.V3)bonePos[i, 0], (PEPlugin.SDX.V3)bonePos[i + 1, 0]) / 2, 0f);
                buff[i, nclm - 1] = new PEPlugin.SDX.V3(SlimDX.Vector3.Distance((PEPlugin.SDX.V3)bonePos[i + 1, nclm - 2], (PEPlugin.SDX.V3)bonePos[i + 1, nclm - 1]) / 2, SlimDX.Vector3.Distance((PEPlugin.SDX.V3)bonePos[i, nclm - 1], (PEPlugin.SDX.V3)bonePos[i + 1, nclm - 1]) / 2, 0f);
            }
            for (i = 0; i < nrow - 1; i++)
            {
                // Inner widths add the two neighbour distances and divide by four: distances 2 and
                // 4 give (2+4)/4 = 1.5, and a row spacing of 3 gives Y = 1.5.
                for (j = 1; j < nclm - 1; j++)
                    buff[i, j] = new PEPlugin.SDX.V3((SlimDX.Vector3.Distance((PEPlugin.SDX.V3)bonePos[i + 1, j], (PEPlugin.SDX.V3)bonePos[i + 1, j - 1]) + SlimDX.Vector3.Distance((PEPlugin.SDX.V3)bonePos[i + 1, j], (PEPlugin.SDX.V3)bonePos[i + 1, j + 1])) / 4, SlimDX.Vector3.Distance((PEPlugin.SDX.V3)bonePos[i, j], (PEPlugin.SDX.V3)bonePos[i + 1, j]) / 2, 0f);
            }
            return buff;
        }

        public PEPlugin.Pmd.IPEVector3[,] GetJointPos(PEPlugin.Pmd.IPEVector3[,] bonePos)
        {
            int i, j;
            int nrow = bonePos.GetLength(0);
            int nclm = bonePos.GetLength(1);
            // Each joint takes the upper bone of its body segment, so the last bone row is dropped
            // to match the nrow - 1 body rows; each entry is a new V3 built from the input.
            PEPlugin.SDX.V3[,] buff = new PEPlugin.SDX.V3[nrow - 1, nclm];
            for (i = 0; i < nrow - 1; i++)
            {
                for (j = 0; j < nclm; j++)
                    buff[i, j] = new PEPlugin.SDX.V3(bonePos[i, j]);
            }
            return buff;
        }

        public PEPlugin.Pmd.IPEVector3[,] GetJointRot(PEPlugin.Pmd.IPEVector3[,] bodyRot)
        {
            int i, j;
            int nrow = bodyRot.GetLength(0);
            int nclm = bodyRot.GetLength(1);
            // Joint rotations reuse the body rotations one-to-one in the same shape, each wrapped
            // in a new V3.
            PEPlugin.SDX.V3[,] buff = new PEPlugin.SDX.V3[nrow, nclm];
            for (i = 0; i < nrow; i++)
            {
                for (j = 0; j < nclm; j++)
                    buff[i, j] = new PEPlugin.SDX.V3(bodyRot[i, j]);
            }
            return buff;
        }

        // bodyPosの左右に関節位置を入れる
        public PEPlugin.Pmd.IPEVector3[,] GetSideJointPos(PEPlugin.Pmd.IPEVector3[,] bodyPos)
        {
            int i, j;
            int nrow = bodyPos.GetLength(0);
            int nclm = bodyPos.GetLength(1);
            // Side joints sit halfway between horizontally adjacent bodies, giving one column
            // fewer than bodyPos.
            PEPlugin.SDX.V3[,] buff = new PEPlugin.SDX.V3[nrow, nclm - 1];
            for (i = 0; i < nrow; i++)
            {
                for (j = 0; j < nclm - 1; j++)
                    buff[i, j] = ((PEPlugin.SDX.V3)bodyPos[i, j] + (PEPlugin.SDX.V3)bodyPos[i, j + 1]) / 2;
            }
            return buff;
        }

        // 骨格の向きの平均をとる
        public PEPlugin.Pmd.IPEVector3[,] GetSideJointRot(PEPlugin.Pmd.IPEVector3[,] bodyRot)
        {
            int i, j;
            int nrow = bodyRot.GetLength(0);
            int nclm = bodyRot.GetLength(1);
            PEPlugin.Pmd.IPEVector3 v1, v2;
            float tx, ty, tz;
            PEPlugin.SDX.V3[,] buff = new PEPlugin.SDX.V3[nrow, nclm - 1];
            for (i = 0; i < nrow; i++)
            {
                for (j = 0; j < nclm - 1; j++)
                {
                    v1 = bodyRot[i, j];
                    v2 = bodyRot[i, j + 1];
                    // Each Euler component is averaged, and when the two angles differ by more
                    // than π the average is shifted by π, so 3.0 and -3.0 average 0 and become π.
                    // The result is not wrapped back, so 3.1 and -2.9 give about 3.24.
                    tx = v1.X - v2.X;
                    ty = v1.Y - v2.Y;
                    tz = v1.Z - v2.Z;
                    tx = tx > PI || tx < -PI ? (v1.X + v2.X) / 2 + PI : (v1.X + v2.X) / 2;
                    ty = ty > PI || ty < -PI ? (v1.Y + v2.Y) / 2 + PI : (v1.Y + v2.Y) / 2;
                    tz = tz > PI || tz < -PI ? (v1.Z + v2.Z) / 2 + PI : (v1.Z + v2.Z) / 2;
                    buff[i, j] = new PEPlugin.SDX.V3(tx, ty, tz);
                }
            }
            return buff;
        }

        #region Weight register

        /// <summary>
        /// 選択頂点にBDEF1を登録する
        /// </summary>
        /// <param name="bone">骨格配列[row, clm]</param>
        /// <param name="selVertices">選択頂点インデックス配列</param>
        /// <param name="vertex">頂点配列</param>
        /// <param name="jointedBone">骨格行が1のとき、ルートとする骨格</param>
        public virtual void RegisterVertexBDEF1(IAdapterBone[, ] bone, int[] selVertices, IList<IAdapterVertex> vertex, IAdapterBone jointedBone = null)
        {
            int i, j;
            int nRow = bone.GetLength(0);
            int nClm = bone.GetLength(1);
            float tmpDist, minDist;
            int nearRow, nearClm;
            bool bFree;

            foreach (int gIndex in selVertices)
            {
                IAdapterVertex v = vertex[gIndex];
                // The nearest-midpoint search runs over all (nRow - 1) × nClm segments, and ties
                // keep the first found in row-major order.
                nearRow = 0; nearClm = 0;
                minDist = float.MaxValue;
                for (i = 0; i < nRow - 1; i++) // 最近接頂点を探す
                {
                    for (j = 0; j < nClm; j++)
                    {
                        tmpDist = SlimDX.Vector3.Distance(((PEPlugin.SDX.V3)bone[i, j].Position + (PEPlugin.SDX.V3)bone[i + 1, j].Position) / 2, (PEPlugin.SDX.V3)v.Position);
                        if (minDist > tmpDist)
                        {
                            minDist = tmpDist;
                            nearRow = i;
                            nearClm = j;
                        }
                    }
                }
                bFree = false;
                // A vertex can go to the jointed bone only when its segment is in the first row, a
                // jointed bone is supplied, and OnOneDirection from bone (0, c) toward bone (1, c)
                // is false.
                if (nearRow == 0 && jointedBone != null)
                {
                    bFree = !SEMath.OnOneDirection((PEPlugin.SDX.V3)bone[0, nearClm].Position, (PEPlugin.SDX.V3)bone[1, nearClm].Position, (PEPlugin.SDX.V3)v.Position);
                }
                if (bFree)
                {
                    v.Bone1 = jointedBone;
                }
                else
                {
                    // The vertex otherwise follows the upper bone of its segment at full weight;
                    // Bone2 and Weight2 are left as they were.
                    v.Bone1 = bone[nearRow, nearClm];
                }
                v.Weight1 = 1f;
            }
        }

        /// <summary>
        /// 選択頂点にBDEF2を登録する
        /// </summary>
        /// <param name="bone">骨格配列[row, clm]</param>
        /// <param name="selVertices">選択頂点インデックス配列</param>
        /// <param name="vertex">頂点配列</param>
        /// <param name="weightProp">荷重プロパティ</param>
        /// <param name="jointedBone">骨格行が1のとき、ルートとする骨格</param>
        public virtual void RegisterVertexBDEF2(IAdapterBone[, ] bone, int[] selVertices, IList<IAdapterVertex> vertex, WeightRateProperty weightProp, IAdapterBone jointedBone = null)
        {
            int i, j;
            int nRow = bone.GetLength(0);
            int nClm = bone.GetLength(1);
            float tmpDist, minDist, length, dot;
            int nearRow, nearClm;
            SlimDX.Vector3 vec, vec2;
            IAdapterBone secBone;

            foreach (int gIndex in selVertices)
            {
                IAdapterVertex v = vertex[gIndex];
                nearRow = 0; nearClm = 0;
                minDist = float.MaxValue;
                for (i = 0; i < nRow - 1; i++) // 最近接頂点を探す
                {
                    for (j = 0; j < nClm; j++)
                    {
                        tmpDist = SlimDX.Vector3.Distance(((PEPlugin.SDX.V3)bone[i, j].Position + (PEPlugin.SDX.V3)bone[i + 1, j].Position) / 2, (PEPlugin.SDX.V3)v.Position);
                        if (minDist > tmpDist)
                        {
                            minDist = tmpDist;
                            nearRow = i;
                            nearClm = j;
                        }
                    }
                }
                // Row-0 vertices that fail the OnOneDirection test go wholly to the jointed bone.
                // Those that pass fall through to the column rule below, where the jointed bone
                // plays no part.
                if (nearRow == 0 && jointedBone != null)
                {
                    if (!SEMath.OnOneDirection((PEPlugin.SDX.V3)bone[0, nearClm].Position, (PEPlugin.SDX.V3)bone[1, nearClm].Position, (PEPlugin.SDX.V3)v.Position)) //ルートと繋げるとき：Joint -> Root -> Body
                    {
                        v.Bone1 = jointedBone;
                        v.Bone2 = bone[nearRow, nearClm];
                        v.Weight1 = 1f;
                        v.Weight2 = 0f;
                        continue;
                    }
                }
                {
                    // Bone1 is the segment's upper bone and Bone2 is a bone beside it in the same
                    // row. At least two columns are needed because column 0 reads column 1, and
                    // the Redun subclass reroutes narrower grids.
                    v.Bone1 = bone[nearRow, nearClm];
                    if (nearClm == 0) // 重みの大きい頂点その2
                    {
                        // At an edge column the only neighbour is one column inward. A vertex
                        // failing OnOneDirection toward it stays fully on Bone1, with that
                        // neighbour still recorded as Bone2 at weight 0.
                        if (!SEMath.OnOneDirection((PEPlugin.SDX.V3)bone[nearRow, 0].Position, (PEPlugin.SDX.V3)bone[nearRow, 1].Position, (PEPlugin.SDX.V3)v.Position)) // Body -> Joint
                        {
                            v.Bone2 = bone[nearRow, 1];
                            v.Weight1 = 1f;
                            v.Weight2 = 0f;
                            continue;
                        }
                        else // Body -> Body
                        {
                            secBone = v.Bone2 = bone[nearRow, 1];
                        }
                    }
                    else if (nearClm == nClm - 1) // 重みの大きい頂点その2
                    {
                        if (!SEMath.OnOneDirection((PEPlugin.SDX.V3)bone[nearRow, nClm - 1].Position, (PEPlugin.SDX.V3)bone[nearRow, nClm - 2].Position, (PEPlugin.SDX.V3)v.Position)) // Body -> Joint
                        {
                            v.Bone2 = bone[nearRow, nClm - 2];
                            v.Weight1 = 1f;
                            v.Weight2 = 0f;
                            continue;
                        }
                        else // Body -> Body
                        {
                            secBone = v.Bone2 = bone[nearRow, nClm - 2];
                        }
                    }
                    else // 重みの大きい頂点その3
                    {
                        // vec points from the right neighbour to the left. A positive dot of (bone
                        // - vertex) with it means the vertex lies on the j+1 side, so that
                        // neighbour becomes secBone.
                        vec = SlimDX.Vector3.Normalize((SlimDX.Vector3)(PEPlugin.SDX.V3)bone[nearRow, nearClm - 1].Position - (SlimDX.Vector3)(PEPlugin.SDX.V3)bone[nearRow, nearClm + 1].Position);
                        if (SlimDX.Vector3.Dot((SlimDX.Vector3)(PEPlugin.SDX.V3)bone[nearRow, nearClm].Position - (SlimDX.Vector3)(PEPlugin.SDX.V3)v.Position, vec) > 0)
                            secBone = bone[nearRow, nearClm + 1];
                        else
                            secBone = bone[nearRow, nearClm - 1];
                        v.Bone2 = secBone;
                    }
                    vec = (SlimDX.Vector3)(PEPlugin.SDX.V3)secBone.Position - (SlimDX.Vector3)(PEPlugin.SDX.V3)bone[nearRow, nearClm].Position;
                    length = vec.Length();
                    vec.Normalize();
                    vec2 = (SlimDX.Vector3)(PEPlugin.SDX.V3)v.Position - (SlimDX.Vector3)(PEPlugin.SDX.V3)bone[nearRow, nearClm].Position;
                    // dot is the fraction of the way from Bone1 toward secBone reached by the
                    // projection. A neighbour 2 away and a projection of 0.5 give 0.25, which Dull
                    // turns into Weight1 0.75 and Weight2 0.25.
                    dot = SlimDX.Vector3.Dot(vec, vec2) / length;
                    if (dot < NEGLECT_WEIGHT)
                    {
                        v.Weight1 = 1f;
                        v.Weight2 = 0f;
                    }
                    else
                    {
                        if (weightProp == WeightRateProperty.Dull) { dot = 1f - dot; }
                        else if (weightProp == WeightRateProperty.Normal) { dot = (float)((Math.Cos(dot * Math.PI) + 1) / 2); }
                        else { dot = (float)((1 - Math.Tanh(Math.Abs(dot) * 2 * Math.PI - Math.PI)) / 2); }
                        // Clamping keeps both weights within 0..1 and summing to 1 when the vertex
                        // projects past secBone.
                        if (dot > 1f) { dot = 1f; }
                        else if (dot < 0f) { dot = 0f; }
                        v.Weight1 = dot;
                        v.Weight2 = 1f - dot;
                    }
                }
            }
        }

        /// <summary>
        /// 選択頂点にBDEF4を登録する
        /// </summary>
        /// <param name="bone">骨格配列[row, clm]</param>
        /// <param name="selVertices">選択頂点インデックス配列</param>
        /// <param name="vertex">頂点配列</param>
        /// <param name="weightProp">荷重プロパティ</param>
        /// <param name="jointedBone">骨格行が1のとき、ルートとする骨格</param>
        public virtual void RegisterVertexBDEF4(IAdapterBone[, ] bone, int[] selVertices, IList<IAdapterVertex> vertex, WeightRateProperty weightProp, IAdapterBone jointedBone = null)
        {
        }
        
        #endregion
    }
    public class OpenElementsBuilderRedun: OpenElementsBuilder
    {
        /// <summary>
        /// 選択頂点にBDEF2を登録する
        /// 見つかった骨格から外れた位置になる
        /// </summary>
        /// <param name="bone">骨格配列[row, clm]</param>
        /// <param name="selVertices">選択頂点インデックス配列</param>
        /// <param name="vertex">頂点配列</param>
        /// <param name="weightProp">荷重プロパティ</param>
        /// <param name="jointedBone">骨格行が1のとき、ルートとする骨格</param>
        public override void RegisterVertexBDEF2(IAdapterBone[,] bone, int[] selVertices, IList<IAdapterVertex> vertex, WeightRateProperty weightProp, IAdapterBone jointedBone = null)
        {
            // Grids with fewer than two columns go to the single-column routine, which throws
            // unless there is exactly one column; wider grids use the inherited neighbour-column
            // logic.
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
