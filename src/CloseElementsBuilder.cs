/*
 * Builds bones, rigid bodies and joints for a bone grid whose columns close into a ring, so column
 * 0 and the last column count as neighbours. GetBonePos samples the grid from an AnchoredCylinder.
 * GetNearestBonePos or GetOptimalBonePos can then snap the grid onto mesh vertices. The bone grid
 * yields one body for each pair of bones in consecutive rows, joints on the first bone of each
 * body, and side joints between adjacent bodies. The RegisterVertex methods bind selected vertices
 * to the bone nearest them, optionally handing first-row vertices to an outside jointedBone.
 */
namespace PMDESurfaceEditor
{
    using PEPlugin.Pmd;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using SlimDX;
    using PEPlugin;
    using PEPlugin.SDX;

    /// <summary>
    /// Wherever a method looks at column neighbours, the second index wraps around the ring; the
    /// first index never wraps.
    /// </summary>
    public class CloseElementsBuilder : IElementsBuilder
    {
        /// <summary>
        /// RegisterVertexBDEF2 binds a vertex wholly to its nearest bone when the vertex's fraction
        /// toward the second bone is below this value.
        /// </summary>
        protected const float NEGLECT_WEIGHT = 0.001f;
        protected const float PI = (float)Math.PI;

        /// <summary>
        /// Copies the anchors into a jagged array indexed [column anchor][row anchor], taking
        /// cbClm.NAnchor columns but only cbRow.NAnchor - 1 rows. The AnchoredCylinder built from
        /// them is then sampled into an nrow × nclm grid.
        /// </summary>
        public IPEVector3[,] GetBonePos(int nrow, int nclm, CurveBuilder cbRow, CurveBuilder cbClm, IPEVector3[,] anchors)
        {
            int nAnchorClm = cbClm.NAnchor;
            int nAnchorRow = cbRow.NAnchor - 1;
            Vector3[][] anchorPos = new Vector3[nAnchorClm][];
            for (int i = 0; i < nAnchorClm; i++)
            {
                anchorPos[i] = new Vector3[nAnchorRow];
                for (int j = 0; j < nAnchorRow; j++)
                {
                    anchorPos[i][j] = (V3)anchors[i, j];
                }
            }
            ISurface surface = new AnchoredCylinder(cbRow, cbClm, anchorPos);
            return surface.GetIPEGrid(nrow, nclm);
        }

        /// <summary>
        /// Replaces each grid point with the vertex closest to it in straight-line distance. The
        /// comparison is strict, so a tie goes to the earlier vertex, and several grid points may
        /// land on the same vertex. If there are fewer vertices than grid points, the input array
        /// itself is returned.
        /// </summary>
        public IPEVector3[,] GetNearestBonePos(IPEVector3[,] bonePos, IPEVector3[] vertexPos)
        {
            int nRow = bonePos.GetLength(0);
            int nClm = bonePos.GetLength(1);
            V3[,] result = new V3[nRow, nClm];
            if (vertexPos.Count() < nRow * nClm)
            {
                return bonePos;
            }
            for (int i = 0; i < nRow; i++)
            {
                for (int j = 0; j < nClm; j++)
                {
                    IPEVector3 nearest = vertexPos[0];
                    float dstMin = Vector3.Distance((V3)bonePos[i, j], (V3)vertexPos[0]);
                    float dstTemp;
                    foreach (IPEVector3 pos in vertexPos)
                    {
                        V3 p = (V3)pos;
                        dstTemp = Vector3.Distance((V3)bonePos[i, j], p);
                        if (dstTemp < dstMin)
                        {
                            dstMin = dstTemp;
                            nearest = p;
                        }
                    }
                    result[i, j] = new V3(nearest);
                }
            }
            return result;
        }

        /// <summary>
        /// Picks, for each grid point, the vertex with the lowest score: its offset along the local
        /// normal plus three times the length of its components along the column and row
        /// directions. Vertices on the negative-normal side and close by therefore win. Example:
        /// normal -0.2 with tangential 0.1 scores 0.1, which beats normal 0.05 with tangential
        /// 0.05, which scores 0.2.
        /// </summary>
        public IPEVector3[,] GetOptimalBonePos(IPEVector3[,] bonePos, IPEVector3[] vertexPos)
        {
            int nRow = bonePos.GetLength(0);
            int nClm = bonePos.GetLength(1);
            V3[,] result = new V3[nRow, nClm];
            if (vertexPos.Count() < nRow * nClm)
            {
                return bonePos;
            }
            for (int i = 0; i < nRow; i++)
            {
                for (int j = 0; j < nClm; j++)
                {
                    // This is a central difference whose neighbours wrap, so column 0 uses the
                    // last column.
                    Vector3 clmDir = Vector3.Normalize(Vector3.Subtract((V3)bonePos[i, j < nClm - 1 ? j + 1 : 0], (V3)bonePos[i, j > 0 ? j - 1 : nClm - 1]));
                    // Rows are clamped, not wrapped, so the first and last rows use a one-sided
                    // difference.
                    Vector3 rowDir = Vector3.Normalize(Vector3.Subtract((V3)bonePos[i < nRow - 1 ? i + 1 : nRow - 1, j], (V3)bonePos[i > 0 ? i - 1 : 0, j]));
                    // The operand order of the cross product sets the normal's sign, and so which
                    // side of the surface scores lower.
                    Vector3 normal = Vector3.Normalize(Vector3.Cross(rowDir, clmDir));
                    IPEVector3 optimal = vertexPos[0];
                    // The loop scores every vertex, the first one included.
                    float scoreMin = float.MaxValue;
                    float score;
                    Vector3 dif;
                    foreach (IPEVector3 pos in vertexPos)
                    {
                        V3 p = (V3)pos;
                        dif = Vector3.Subtract(p, (V3)bonePos[i, j]);
                        score = Vector3.Dot(normal, dif) + 3f * new Vector2(Vector3.Dot(clmDir, dif), Vector3.Dot(rowDir, dif)).Length();
                        if (score < scoreMin)
                        {
                            scoreMin = score;
                            optimal = p;
                        }
                    }
                    result[i, j] = new V3(optimal);
                }
            }
            return result;
        }

        /// <summary>
        /// Each body sits halfway between a bone and the bone in the next row, so the result has
        /// one fewer row. Example: (0,0,0) and (0,2,0) give (0,1,0).
        /// </summary>
        public IPEVector3[,] GetBodyPos(IPEVector3[,] bonePos)
        {
            int nRow = bonePos.GetLength(0);
            int nClm = bonePos.GetLength(1);
            V3[,] result = new V3[nRow - 1, nClm];
            for (int i = 0; i < nRow - 1; i++)
            {
                for (int j = 0; j < nClm; j++)
                {
                    result[i, j] = (V3)bonePos[i, j] + (V3)bonePos[i + 1, j];
                    result[i, j] = result[i, j] / 2f;
                }
            }
            return result;
        }

        /// <summary>
        /// Passes SEMath.EulerByLine the bone's two column neighbours, then the bone itself, then
        /// the bone in the next row. Columns 0 and nClm - 1 are filled in a separate loop because
        /// their neighbours wrap. The indices 1 and nClm - 2 need at least two columns.
        /// </summary>
        public IPEVector3[,] GetBodyRot(IPEVector3[,] bonePos)
        {
            int nRow = bonePos.GetLength(0);
            int nClm = bonePos.GetLength(1);
            V3[,] result = new V3[nRow - 1, nClm];
            for (int i = 0; i < nRow - 1; i++)
            {
                result[i, 0] = (V3)SEMath.EulerByLine((V3)bonePos[i, nClm - 1], (V3)bonePos[i, 1], (V3)bonePos[i, 0], (V3)bonePos[i + 1, 0]);
                result[i, nClm - 1] = (V3)SEMath.EulerByLine((V3)bonePos[i, nClm - 2], (V3)bonePos[i, 0], (V3)bonePos[i, nClm - 1], (V3)bonePos[i + 1, nClm - 1]);
            }
            for (int i = 0; i < nRow - 1; i++)
            {
                for (int j = 1; j < nClm - 1; j++)
                {
                    result[i, j] = (V3)SEMath.EulerByLine((V3)bonePos[i, j - 1], (V3)bonePos[i, j + 1], (V3)bonePos[i, j], (V3)bonePos[i + 1, j]);
                }
            }
            return result;
        }

        /// <summary>
        /// X is a quarter of the summed distances from the next-row bone to its two column
        /// neighbours. Y is half the distance between the two rows, and Z is 0. Example: neighbours
        /// 2 and 4 away and rows 3 apart give (1.5, 1.5, 0).
        /// </summary>
        public IPEVector3[,] GetBodySize(IPEVector3[,] bonePos)
        {
            int nRow = bonePos.GetLength(0);
            int nClm = bonePos.GetLength(1);
            V3[,] result = new V3[nRow - 1, nClm];
            for (int i = 0; i < nRow - 1; i++)
            {
                // The end columns take their missing neighbour from the opposite end of the ring.
                result[i, 0] = new V3(
                    (Vector3.Distance((V3)bonePos[i + 1, 0], (V3)bonePos[i + 1, 1])
                    + Vector3.Distance((V3)bonePos[i + 1, 0], (V3)bonePos[i + 1, nClm - 1]))
                    / 4,
                    Vector3.Distance((V3)bonePos[i, 0], (V3)bonePos[i + 1, 0]) / 2,
                    0);
                result[i, nClm - 1] = new V3(
                    (Vector3.Distance((V3)bonePos[i + 1, nClm - 1], (V3)bonePos[i + 1, 0])
                    + Vector3.Distance((V3)bonePos[i + 1, nClm - 1], (V3)bonePos[i + 1, nClm - 2]))
                    / 4,
                    Vector3.Distance((V3)bonePos[i, nClm - 1], (V3)bonePos[i + 1, nClm - 1]) / 2,
                    0);
            }
            for (int i = 0; i < nRow - 1; i++)
            {
                for (int j = 1; j < nClm - 1; j++)
                {
                    result[i, j] = new V3(
                    (Vector3.Distance((V3)bonePos[i + 1, j], (V3)bonePos[i + 1, j - 1])
                    + Vector3.Distance((V3)bonePos[i + 1, j], (V3)bonePos[i + 1, j + 1]))
                    / 4,
                    Vector3.Distance((V3)bonePos[i, j], (V3)bonePos[i + 1, j]) / 2,
                    0);
                }
            }
            return result;
        }

        /// <summary>
        /// Puts each joint on the first bone of its body, copying rows 0 to nRow - 2, so the shape
        /// matches GetBodyPos.
        /// </summary>
        public IPEVector3[,] GetJointPos(IPEVector3[,] bonePos)
        {
            int nRow = bonePos.GetLength(0);
            int nClm = bonePos.GetLength(1);
            V3[,] result = new V3[nRow - 1, nClm];
            for (int i = 0; i < nRow - 1; i++)
            {
                for (int j = 0; j < nClm; j++)
                {
                    result[i, j] = new V3(bonePos[i, j]);
                }
            }
            return result;
        }

        /// <summary>
        /// Copies body rotations one to one into new V3 values.
        /// </summary>
        public IPEVector3[,] GetJointRot(IPEVector3[,] bodyRot)
        {
            int nRow = bodyRot.GetLength(0);
            int nClm = bodyRot.GetLength(1);
            V3[,] result = new V3[nRow, nClm];
            for (int i = 0; i < nRow; i++)
            {
                for (int j = 0; j < nClm; j++)
                {
                    result[i, j] = new V3(bodyRot[i, j]);
                }
            }
            return result;
        }

        /// <summary>
        /// Each side joint lies halfway between a body and the next body in its row. The last
        /// column pairs with column 0, so nClm bodies get nClm side joints.
        /// </summary>
        public IPEVector3[,] GetSideJointPos(IPEVector3[,] bodyPos)
        {
            int nRow = bodyPos.GetLength(0);
            int nClm = bodyPos.GetLength(1);
            V3[,] result = new V3[nRow, nClm];
            for (int i = 0; i < nRow; i++)
            {
                result[i, nClm - 1] = ((V3)bodyPos[i, nClm - 1] + (V3)bodyPos[i, 0]) / 2f;
            }
            for (int i = 0; i < nRow; i++)
            {
                for (int j = 0; j < nClm - 1; j++)
                {
                    result[i, j] = ((V3)bodyPos[i, j] + (V3)bodyPos[i, j + 1]) / 2f;
                }
            }
            return result;
        }

        /// <summary>
        /// Pairs bodies exactly as GetSideJointPos does and averages each component as an angle.
        /// </summary>
        public IPEVector3[,] GetSideJointRot(IPEVector3[,] bodyRot)
        {
            int nRow = bodyRot.GetLength(0);
            int nClm = bodyRot.GetLength(1);
            V3[,] result = new V3[nRow, nClm];
            for (int i = 0; i < nRow; i++)
            {
                result[i, nClm - 1] = AverageRot(bodyRot[i, nClm - 1], bodyRot[i, 0]);
            }
            for (int i = 0; i < nRow; i++)
            {
                for (int j = 0; j < nClm - 1; j++)
                {
                    result[i, j] = AverageRot(bodyRot[i, j], bodyRot[i, j + 1]);
                }
            }
            return result;
        }

        private static V3 AverageRot(IPEVector3 rot1, IPEVector3 rot2)
        {
            return new V3(AverageAngle(rot1.X, rot2.X), AverageAngle(rot1.Y, rot2.Y), AverageAngle(rot1.Z, rot2.Z));
        }

        /// <summary>
        /// Averages along the shorter arc: when the two angles are more than π apart, π is added to
        /// the plain mean. Example: 3.0 and -3.0 give 0 + π, while 1.0 and 0.5 give 0.75. The
        /// result is not wrapped, so it can land slightly above π.
        /// </summary>
        private static float AverageAngle(float angle1, float angle2)
        {
            float dif = angle1 - angle2;
            return dif > PI || dif < -PI ? (angle1 + angle2) / 2f + PI : (angle1 + angle2) / 2f;
        }

        /// <summary>
        /// Picks the bone from the nearest body midpoint and uses that body's first bone, bone[i,
        /// j]. A strict comparison keeps the first of any tied midpoints. Only Bone1 and Weight1
        /// are written.
        /// </summary>
        public virtual void RegisterVertexBDEF1(IAdapterBone[,] bone, int[] selVertices, IList<IAdapterVertex> vertex, IAdapterBone jointedBone = null)
        {
            int nRow = bone.GetLength(0);
            int nClm = bone.GetLength(1);
            foreach (int idx in selVertices)
            {
                IAdapterVertex v = vertex[idx];
                int itrRowIdx = 0;
                int itrClmIdx = 0;
                // Every body midpoint is measured, [0, 0] included.
                float dstMin = float.MaxValue;
                float dstTemp;
                for (int i = 0; i < nRow - 1; i++)
                {
                    for (int j = 0; j < nClm; j++)
                    {
                        dstTemp = Vector3.Distance(((V3)bone[i, j].Position + (V3)bone[i + 1, j].Position) / 2f, (V3)v.Position);
                        if (dstMin > dstTemp)
                        {
                            dstMin = dstTemp;
                            itrRowIdx = i;
                            itrClmIdx = j;
                        }
                    }
                }
                // A vertex nearest a first-row body is tested with SEMath.OnOneDirection against
                // its column's first two bones; a false result gives it to jointedBone.
                bool jp = false;
                if (itrRowIdx == 0 && jointedBone != null)
                {
                    jp = !SEMath.OnOneDirection((V3)bone[0, itrClmIdx].Position, (V3)bone[1, itrClmIdx].Position, (V3)v.Position);
                }
                if (jp)
                {
                    v.Bone1 = jointedBone;
                }
                else
                {
                    v.Bone1 = bone[itrRowIdx, itrClmIdx];
                }
                v.Weight1 = 1f;
            }
        }

        /// <summary>
        /// Uses the same nearest-body search as RegisterVertexBDEF1. It then blends the nearest
        /// bone with the column neighbour on the vertex's side, by how far the vertex projects
        /// toward that neighbour.
        /// </summary>
        public virtual void RegisterVertexBDEF2(IAdapterBone[,] bone, int[] selVertices, IList<IAdapterVertex> vertex, WeightRateProperty weightProp, IAdapterBone jointedBone)
        {
            int nRow = bone.GetLength(0);
            int nClm = bone.GetLength(1);
            foreach (int idx in selVertices)
            {
                V3 v = new V3(vertex[idx].Position);
                int itrRowIdx = 0;
                int itrClmIdx = 0;
                float dstMin = float.MaxValue;
                float dstTemp;
                for (int i = 0; i < nRow - 1; i++)
                {
                    for (int j = 0; j < nClm; j++)
                    {
                        dstTemp = Vector3.Distance(((V3)bone[i, j].Position + (V3)bone[i + 1, j].Position) / 2f, v);
                        if (dstMin > dstTemp)
                        {
                            dstMin = dstTemp;
                            itrRowIdx = i;
                            itrClmIdx = j;
                        }
                    }
                }
                float ans;
                Vector3 dif;
                IAdapterBone a;
                // The outside bone takes full weight; the grid bone is still recorded as Bone2
                // with weight 0.
                if (itrRowIdx == 0 && jointedBone != null
                    && !SEMath.OnOneDirection((V3)bone[0, itrClmIdx].Position, (V3)bone[1, itrClmIdx].Position, v))
                {
                    vertex[idx].Bone1 = jointedBone;
                    vertex[idx].Bone2 = bone[itrRowIdx, itrClmIdx];
                    vertex[idx].Weight1 = 1f;
                    vertex[idx].Weight2 = 0;
                }
                else
                {
                    vertex[idx].Bone1 = bone[itrRowIdx, itrClmIdx];
                    // planeLine points from the next column's bone toward the previous one,
                    // wrapping at the ends. A positive dot product of (bone - vertex) with it puts
                    // the vertex on the next-column side.
                    Vector3 planeLine = Vector3.Normalize(Vector3.Subtract((V3)bone[itrRowIdx, itrClmIdx == 0 ? nClm - 1 : itrClmIdx - 1].Position, (V3)bone[itrRowIdx, itrClmIdx == nClm - 1 ? 0 : itrClmIdx + 1].Position));
                    if (Vector3.Dot(Vector3.Subtract((V3)bone[itrRowIdx, itrClmIdx].Position, v), planeLine) > 0)
                    {
                        a = bone[itrRowIdx, itrClmIdx == nClm - 1 ? 0 : itrClmIdx + 1];
                    }
                    else
                    {
                        a = bone[itrRowIdx, itrClmIdx == 0 ? nClm - 1 : itrClmIdx - 1];
                    }
                    vertex[idx].Bone2 = a;
                    // bunshi is the projection onto the bone-to-neighbour segment as a fraction of
                    // its length: 0 at the bone and 1 at the neighbour. Example: neighbour 2 away
                    // and projection 0.5 give 0.25.
                    dif = Vector3.Subtract((V3)a.Position, (V3)bone[itrRowIdx, itrClmIdx].Position);
                    float bunbo = dif.Length();
                    dif.Normalize();
                    Vector3 hojo = Vector3.Subtract(v, (V3)bone[itrRowIdx, itrClmIdx].Position);
                    float bunshi = Vector3.Dot(dif, hojo) / bunbo;
                    // Fractions below NEGLECT_WEIGHT, negative ones included, leave the vertex
                    // entirely on Bone1.
                    if (bunshi < NEGLECT_WEIGHT)
                    {
                        vertex[idx].Weight1 = 1f;
                        vertex[idx].Weight2 = 0;
                    }
                    else
                    {
                        // At fraction 0.25, Dull gives 0.75, Normal gives about 0.854, and the
                        // tanh curve used for any other setting gives about 0.959. All three give
                        // 0.5 at fraction 0.5.
                        if (weightProp == WeightRateProperty.Dull)
                        {
                            ans = 1 - bunshi;
                        }
                        else if (weightProp == WeightRateProperty.Normal)
                        {
                            ans = (float)((Math.Cos(bunshi * Math.PI) + 1) / 2);
                        }
                        else
                        {
                            ans = (float)((1 - Math.Tanh(Math.Abs(bunshi) * 2 * Math.PI - Math.PI)) / 2);
                        }
                        // Dull weights go negative beyond fraction 1, so all curves are clamped
                        // to [0, 1] and the two weights sum to 1.
                        if (ans > 1)
                        {
                            ans = 1;
                        }
                        else if (ans < 0)
                        {
                            ans = 0;
                        }
                        vertex[idx].Weight1 = ans;
                        vertex[idx].Weight2 = 1 - ans;
                    }
                }
            }
        }

        public virtual void RegisterVertexBDEF4(IAdapterBone[,] bone, int[] selVertices, IList<IAdapterVertex> vertex, WeightRateProperty weightProp, IAdapterBone jointedBone = null)
        {
        }
    }
}
