/*
 * Builds an open, rectangular surface patch from a grid of anchors. The constructor fits one row
 * curve per column anchor straight from the given points. Each query samples every row at a shared
 * parameter and fits a column curve through those samples. GetGrid and GetIPEGrid lay out the same
 * points as a jagged or a two-dimensional array, and GetPosition evaluates one point the same way.
 * No anchor is repeated, and both parameter ranges are sampled up to and including 1.
 */
using System;
using System.Linq;
using SlimDX;

namespace PMDESurfaceEditor
{
    /// <summary>
    /// 長方形の曲面を作ります。
    /// </summary>
    public class AnchoredPlate : ISurface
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
        public AnchoredPlate(CurveBuilder builderRow, CurveBuilder builderColumn, Vector3[][] anchors)
        {
            this.bdRow = builderRow;
            this.bdClm = builderColumn;

            if (anchors.Count() < bdClm.NAnchor) throw new ArgumentException("Error: Invalid size of row");
            if (anchors[0] == null) throw new ArgumentNullException("Error: Null anchors");
            // Only the first row's length is checked against bdRow.NAnchor. Each anchors[l] for l
            // below bdClm.NAnchor is passed whole to GetCurve, and any rows beyond that count are
            // ignored.
            if (anchors[0].Count() < bdRow.NAnchor) throw new ArgumentException("Error: Invalid size of column");

            // 行を作成
            rows = new ICurve[bdClm.NAnchor];
            for (int l = 0; l < bdClm.NAnchor; l++)
            {
                rows[l] = bdRow.GetCurve(anchors[l]);
            }
        }

        /// <summary>
        /// 板は開曲面です。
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
                // Dividing by nclm - 1 puts the first and last columns at the ends of the rows;
                // nclm = 3 gives t = 0, 0.5 and 1, while nclm = 1 gives 0 / 0, so t is NaN.
                t = (float)i / (nclm - 1);
                for (j = 0; j < bdClm.NAnchor; j++)
                {
                    ctrPtsR[j] = rows[j].GetPosition(t);
                }
                curves[i] = bdClm.GetCurve(ctrPtsR);
            }

            // グリッドを生成します
            for (i = 0; i < nrow; i++)
            {
                // Rows use the same end-inclusive spacing along each column curve, and nrow = 1
                // likewise yields NaN.
                t = (float)i / (nrow - 1);
                grid[i] = new Vector3[nclm];
                for (j = 0; j < nclm; j++)
                {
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

            // 補間列の点列を求めます
            for (i = 0; i < nclm; i++)
            {
                t = (float)i / (nclm - 1);
                for (j = 0; j < bdClm.NAnchor; j++)
                {
                    ctrPtsR[j] = rows[j].GetPosition(t);
                }
                curves[i] = bdClm.GetCurve(ctrPtsR);
            }

            // グリッドを生成します
            for (i = 0; i < nrow; i++)
            {
                t = (float)i / (nrow - 1);
                for (j = 0; j < nclm; j++)
                {
                    // The sampling matches GetGrid, with each point cast to PEPlugin.SDX.V3 to
                    // fill the array returned as IPEVector3.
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
                // h picks the point on every row curve and v the point on the column curve fitted
                // through them; the column curve is rebuilt on every call.
                ctrPts[i] = rows[i].GetPosition(h);
            }
            return bdClm.GetCurve(ctrPts).GetPosition(v);
        }
    }
}
