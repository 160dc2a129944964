/*
 * Builds a closed, tube-like surface from a grid of anchors. The constructor fits one closed row
 * curve for each column anchor. Each query then samples those rows at a shared parameter and fits
 * a column curve through the samples. GetGrid and GetIPEGrid produce the same points as a jagged
 * or a two-dimensional array, and GetPosition evaluates a single point the same way. The rows
 * field is filled once by the constructor and only read afterwards, so new anchors need a new
 * instance.
 */
using System;
using System.Linq;
using SlimDX;

namespace PMDESurfaceEditor
{
    /// <summary>
    /// 筒型の曲面を作ります。
    /// </summary>
    public class AnchoredCylinder : ISurface
    {
        /// <summary>
        /// 各行を作成する。
        /// </summary>
        private CurveBuilder bdRow;
        /// <summary>
        /// 各列を作成する。
        /// </summary>
        private CurveBuilder bdClm;
        /// <summary>
        /// private; 各行。
        /// </summary>
        private ICurve[] rows;

        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        /// <param name="builderRow">行を生成します。</param>
        /// <param name="builderColumn">列を生成します。</param>
        /// <param name="anchors">アンカーの2次元配列です。</param>
        public AnchoredCylinder(CurveBuilder builderRow, CurveBuilder builderColumn, Vector3[][] anchors)
        {
            this.bdRow = builderRow;
            this.bdClm = builderColumn;

            // Only the first anchor row has its length checked. Each of the first bdClm.NAnchor
            // rows is indexed up to bdRow.NAnchor-2, one fewer anchor than the row builder takes,
            // because the constructor supplies the last control point itself.
            if (anchors.Count() < bdClm.NAnchor) throw new ArgumentException("Error: Invalid size of row");
            if (anchors[0] == null) throw new ArgumentNullException("Error: Null anchors");
            if (anchors[0].Count() < bdRow.NAnchor-1) throw new ArgumentException("Error: Invalid size of column");

            // 行を作成
            rows = new ICurve[bdClm.NAnchor];
            Vector3[] rowCP = new Vector3[bdRow.NAnchor];
            for (int l = 0; l < bdClm.NAnchor; l++)
            {
                // Copies the first NAnchor-1 anchors and repeats anchor 0 as the last control
                // point, so each row ends where it starts; with bdRow.NAnchor = 5,
                // anchors[l][0..3] fill slots 0..3 and anchors[l][0] fills slot 4.
                for (int i = 0; i < bdRow.NAnchor - 1; i++) rowCP[i] = anchors[l][i];
                rowCP[bdRow.NAnchor - 1] = anchors[l][0];
                rows[l] = bdRow.GetCurve(rowCP);
            }
        }

        /// <summary>
        /// 開曲面として扱います。
        /// </summary>
        public bool IsOpen { get { return true; } }

        /// <summary>
        /// グリッドを生成します。
        /// </summary>
        public Vector3[][] GetGrid(int nrow, int nclm)
        {
            int i, j;
            float t;
            // 行の制御点
            Vector3[] ctrPtsR = new Vector3[bdClm.NAnchor];
            // グリッド
            Vector3[][] grid = new Vector3[nrow][];
            // 行を補間する列
            ICurve[] curves = new ICurve[nclm];

            // 補間列の点列を求めます
            for (i = 0; i < nclm; i++)
            {
                // Dividing by nclm rather than nclm-1 keeps the last column short of t = 1, which
                // on a closed row meets t = 0; with nclm = 4 the columns sit at t = 0, 0.25, 0.5
                // and 0.75.
                t = (float)i / nclm;
                for (j = 0; j < bdClm.NAnchor; j++)
                {
                    // Row j supplies the j-th control point, so the column builder always receives
                    // exactly bdClm.NAnchor points.
                    ctrPtsR[j] = rows[j].GetPosition(t);
                }
                curves[i] = bdClm.GetCurve(ctrPtsR);
            }

            // グリッドを生成します
            for (i = 0; i < nrow; i++)
            {
                // nrow = 1 divides 0 by 0, so t becomes NaN.
                t = (float)i / (nrow - 1);
                grid[i] = new Vector3[nclm];
                for (j = 0; j < nclm; j++)
                {
                    // Along the columns the parameter reaches both ends, so with nrow = 3 the grid
                    // rows sit at t = 0, 0.5 and 1.
                    grid[i][j] = curves[j].GetPosition(t);
                }
            }
            return grid;
        }

        /// <summary>
        /// グリッドを生成します。
        /// </summary>
        public PEPlugin.Pmd.IPEVector3[,] GetIPEGrid(int nrow, int nclm)
        {
            int i, j;
            float t;
            // 行の制御点
            Vector3[] ctrPtsR = new Vector3[bdClm.NAnchor];
            // グリッド
            PEPlugin.SDX.V3[,] grid = new PEPlugin.SDX.V3[nrow, nclm];
            // 行を補間する列
            ICurve[] curves = new ICurve[nclm];

            for (i = 0; i < nclm; i++)
            {
                t = (float)i / nclm;
                for (j = 0; j < bdClm.NAnchor; j++)
                {
                    ctrPtsR[j] = rows[j].GetPosition(t);
                }
                curves[i] = bdClm.GetCurve(ctrPtsR);
            }

            for (i = 0; i < nrow; i++)
            {
                t = (float)i / (nrow - 1);
                for (j = 0; j < nclm; j++)
                {
                    // The sampling matches GetGrid; each point is cast to PEPlugin.SDX.V3 to fill
                    // the rectangular array returned as IPEVector3.
                    grid[i, j] = (PEPlugin.SDX.V3)curves[j].GetPosition(t);
                }
            }
            return grid;
        }

        /// <summary>
        /// 指定されたパラメータに対応する曲面上の位置を求めます。
        /// </summary>
        /// <param name="h">0から1までのパラメータの値。行に対応する。</param>
        /// <param name="v">0から１までのパラメータの値。列に対応する。</param>
        /// <returns>曲面上の位置</returns>
        public Vector3 GetPosition(float h, float v)
        {
            int i;
            // 列方向の制御点
            Vector3[] ctrPts = new Vector3[bdClm.NAnchor];

            for (i = 0; i < bdClm.NAnchor; i++)
            {
                // Each row evaluated at h gives one control point, then the column curve through
                // them is evaluated at v, so h runs around the closed rows and v along the
                // columns.
                ctrPts[i] = rows[i].GetPosition(h);
            }
            return bdClm.GetCurve(ctrPts).GetPosition(v);
        }
    }
}
