/*
 * Keeps a row-by-column grid of control points and mirrors it into the host editor's model as
 * joint positions. ShowAnchorModel clears the current model's joints and adds one joint per anchor
 * in row-major order. UpdateAnchorsByModel reads the positions back from joint index r*nclm+c, so
 * the joint list must still have the layout ShowAnchorModel gave it. Each reshaping method
 * (InitAnchorOpen/Close, RealignAnchor, the four Mirror methods) first reads the anchors from the
 * model, then edits them, then calls UpdateView to push the stored model back and refresh the
 * editor. The PMD and PMX subclasses differ only in the model API and builder they call.
 */
using System;
using System.Linq;

using PEPlugin;
using PEPlugin.Form;
using PEPlugin.Pmd;
using PEPlugin.Pmx;
using PEPlugin.SDX;


namespace PMDESurfaceEditor
{
    /// <summary>
    /// 制御点を制御する抽象クラス。
    /// </summary>
    public abstract class AnchorController
    {
        /// <summary>行数の規定値</summary>
        public const int DEFAULT_NUM_ANC_ROW = 4;
        /// <summary>列数の規定値</summary>
        public const int DEFAULT_NUM_ANC_COLUMN = 4;

        /// <summary>制御点情報</summary>
        protected IPEVector3[,] anchors;
        /// <summary>制御点の行数</summary>
        protected int nrow;
        /// <summary>制御点の列数</summary>
        protected int nclm;

        /// <summary>
        /// 制御点行数を読み込むプロパティ
        /// </summary>
        public int NumAnchorRow { get { return nrow; } }
        /// <summary>
        /// 制御点列数を読み込むプロパティ
        /// </summary>
        public int NumAnchorColumn { get { return nclm; } }

        /// <summary>
        /// 制御点を取得・設定するプロパティ
        /// </summary>
        public IPEVector3[,] Anchors
        {
            // Returns the stored array itself, so element changes made by a caller show up in this
            // controller.
            get
            {
                return anchors;
            }
            set
            {
                // Only accepts an array whose dimensions equal the current nrow and nclm. Call
                // SetAnchorProperties first to change the size. A null value fails in GetLength
                // before the check.
                if (value.GetLength(0) == nrow && value.GetLength(1) == nclm)
                {
                    anchors = value;
                }
                else
                {
                    throw new Exception("不正な制御点情報です。");
                }
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AnchorController()
        {
            // Starts as a 4×4 grid in the closed layout, so the column-indexed reshaping methods
            // have the four columns they use.
            nrow = DEFAULT_NUM_ANC_ROW;
            nclm = DEFAULT_NUM_ANC_COLUMN;

            anchors = GetDefaultAnchorsClose(nrow, nclm);
        }

        /// <summary>
        /// 開いた形の初期制御点情報を取得するメソッド
        /// </summary>
        /// <param name="nr">行数</param>
        /// <param name="nc">列数</param>
        public static IPEVector3[,] GetDefaultAnchorsOpen(int nr, int nc)
        {
            int r, c;
            V3[,] v = new V3[nr, nc];
            // Rows step down by 8/nr from y=10. With nr=4 the heights are 10, 8, 6, 4, so the last
            // row never reaches y=2.
            float dy = 8f / nr;
            for (r = 0; r < nr; r++)
            {
                for (c = 0; c < nc; c++)
                {
                    // x = 1 - nc + 2c spaces columns 2 apart, centred on x=0, all in the z=0
                    // plane. With nc=4 the columns sit at x = -3, -1, 1, 3.
                    v[r, c] = new V3(1 - nc + c * 2, 10f - dy * r, 0f);
                }
            }

            return v;
        }

        /// <summary>
        /// 閉じた形の初期制御点情報を取得するメソッド
        /// </summary>
        /// <param name="nr">行数</param>
        /// <param name="nc">列数</param>
        public static IPEVector3[,] GetDefaultAnchorsClose(int nr, int nc)
        {
            int r, c;
            V3[,] v = new V3[nr, nc];
            // Columns are spread at equal angles over a full turn, on a circle of radius 4 around
            // the y axis. The first column is never repeated at the end.
            float da = (float)(2 * Math.PI / nc);
            float x, z;
            float dy = 8f / nr;
            for (c = 0; c < nc; c++)
            {
                // With nc=4 the angles are 0, 90, 180 and 270 degrees. Columns 0 to 3 land near
                // (4,0), (0,4), (-4,0) and (0,-4) in x/z, up to float rounding in cos and sin.
                x = (float)(4 * Math.Cos(da * c));
                z = (float)(4 * Math.Sin(da * c));
                for (r = 0; r < nr; r++)
                {
                    v[r, c] = new V3(x, 10f - dy * r, z);
                }
            }

            return v;
        }

        /// <summary>
        /// 制御点情報の行数と列数を準備し、生成モードで初期化する。
        /// </summary>
        /// <param name="nrow">行数</param>
        /// <param name="nclm">列数</param>
        /// <param name="isOpen">初期形状として (+x方向が)開いているか</param>
        public void SetAnchorProperties(int nrow, int nclm, bool isOpen)
        {
            // Overwrites both counts and rebuilds the whole grid from the default layout,
            // discarding any earlier anchor positions.
            this.nrow = nrow;
            this.nclm = nclm;

            anchors = isOpen ? GetDefaultAnchorsOpen(nrow, nclm)
                             : GetDefaultAnchorsClose(nrow, nclm);
        }

        /// <summary>
        /// 制御点情報の行数と列数を準備し、生成モードで初期化する。
        /// </summary>
        /// <param name="bdrow">制御曲線情報(+za平面)</param>
        /// <param name="bdclm">制御曲線情報(+xy平面)</param>
        /// <param name="isOpen">初期形状として (+x方向が)開いているか</param>
        public void SetAnchorProperties(CurveBuilder bdrow, CurveBuilder bdclm, bool isOpen)
        {
            this.nrow = bdclm.NAnchor;
            // The row count comes from the column curve and the column count from the row curve.
            // For a closed shape one column fewer is kept: a row curve with NAnchor 5 gives 4
            // columns. This matches GetDefaultAnchorsClose, which has no duplicate closing column.
            this.nclm = bdrow.NAnchor - (isOpen ? 0 : 1);

            anchors = isOpen ? GetDefaultAnchorsOpen(nrow, nclm)
                             : GetDefaultAnchorsClose(nrow, nclm);
        }

        /// <summary>
        /// 引数の行数と列数がクラスのプロパティ値と等しいか判定する。
        /// </summary>
        /// <param name="nrow">行数</param>
        /// <param name="nclm">列数</param>
        public bool EqualAnchorProperties(int nrow, int nclm)
        {
            // Compares only the counts; the anchor positions are not checked.
            return (this.nrow == nrow && this.nclm == nclm);
        }

        /// <summary>
        /// 引数のモードに設定した際にクラスのプロパティ値と等しくなるか判定する。
        /// </summary>
        /// <param name="bdrow">制御曲線情報(+za平面)</param>
        /// <param name="bdclm">制御曲線情報(+xy平面)</param>
        /// <param name="isOpen">初期形状として (+x方向が)開いているか</param>
        public bool EqualAnchorProperties(CurveBuilder bdrow, CurveBuilder bdclm, bool isOpen)
        {
            // Uses the same count rule as the CurveBuilder overload of SetAnchorProperties, so it
            // returns true exactly when that call would leave nrow and nclm unchanged.
            return (this.nrow == bdclm.NAnchor && this.nclm == (bdrow.NAnchor - (isOpen ? 0 : 1)));
        }

        /// <summary>
        /// 制御点の重心を計算するメソッド
        /// </summary>
        private IPEVector3 SurfaceCenter()
        {
            // Arithmetic mean of all anchors. Dividing by nrow*nclm is correct because the array
            // always has those dimensions: the setter enforces them and SetAnchorProperties
            // creates the array at that size.
            V3 v = new V3(0f, 0f, 0f);

            int upperRow = anchors.GetUpperBound(0);
            int upperClm = anchors.GetUpperBound(1);
            for (int r = anchors.GetLowerBound(0); r <= upperRow; r++)
            {
                for (int c = anchors.GetLowerBound(1); c <= upperClm; c++)
                {
                    v += (V3)anchors[r, c];
                }
            }

            return v / (float)(nrow * nclm);
        }

        /// <summary>
        /// モデルから制御点情報を取り込む（開始制御点）
        /// </summary>
        public void InitAnchorOpen()
        {
            // Reads the model first so anchors and the stored model match the editor's current
            // state. The coordinates of every anchor are then overwritten with the open default
            // layout.
            UpdateAnchorsByModel();

            IPEVector3[,] newf = GetDefaultAnchorsOpen(nrow, nclm);

            int r, c;
            for (r = 0; r < nrow; r++)
            {
                for (c = 0; c < nclm; c++)
                {
                    // Assigns X, Y and Z into the existing anchor objects instead of replacing the
                    // array entries with newf's objects.
                    anchors[r, c].X = newf[r, c].X;
                    anchors[r, c].Y = newf[r, c].Y;
                    anchors[r, c].Z = newf[r, c].Z;
                }
            }

            UpdateView();
        }

        /// <summary>
        /// モデルから制御点情報を取り込む（開始制御点）
        /// </summary>
        public void InitAnchorClose()
        {
            // Same sequence as InitAnchorOpen, but the coordinates come from the closed circular
            // layout.
            UpdateAnchorsByModel();

            IPEVector3[,] newf = GetDefaultAnchorsClose(nrow, nclm);

            int r, c;
            for (r = 0; r < nrow; r++)
            {
                for (c = 0; c < nclm; c++)
                {
                    anchors[r, c].X = newf[r, c].X;
                    anchors[r, c].Y = newf[r, c].Y;
                    anchors[r, c].Z = newf[r, c].Z;
                }
            }

            UpdateView();
        }

        /// <summary>
        /// モデルから制御点情報を取り込む（制御点の重心を中心に再配置）
        /// </summary>
        public void RealignAnchor()
        {
            UpdateAnchorsByModel();

            int r;
            // The centre is computed after the model read, so it reflects the positions currently
            // in the editor.
            IPEVector3 center = SurfaceCenter();
            for (r = 0; r < nrow; r++)
            {
                // In every row, columns 0 and 2 get the centre's Z and columns 1 and 3 get the
                // centre's X. Only the first four columns are touched, and at least four are
                // required. For the default closed grid this recentres the ±x and ±z points on the
                // centroid's axes.
                anchors[r, 0].Z = center.Z;
                anchors[r, 1].X = center.X;
                anchors[r, 2].Z = center.Z;
                anchors[r, 3].X = center.X;
            }

            UpdateView();
        }

        /// <summary>
        /// モデルから制御点情報を取り込む（+z底面x座標にて制御点(*,1)=制御点(*,3)に対称化する）
        /// </summary>
        public void MirrorAnchorF2B()
        {
            // tz accumulates column 0's and column 2's Z in every row. After dividing by nrow it
            // equals twice their mean Z.
            float tz = 0f;

            UpdateAnchorsByModel();

            for (int r = 0; r < nrow; r++)
            {
                tz += anchors[r, 0].Z + anchors[r, 2].Z;
            }
            tz /= nrow;
            for (int r = 0; r < nrow; r++)
            {
                anchors[r, 1].X = anchors[r, 3].X;
                anchors[r, 1].Y = anchors[r, 3].Y;
                // Reflects column 3 across the plane z = tz/2, keeping its X and Y. If columns 0
                // and 2 sit at z=1 in every row, tz=2, and a column-3 point at z=-3 puts column 1
                // at z=5.
                anchors[r, 1].Z = -anchors[r, 3].Z + tz;
            }

            UpdateView();
        }

        /// <summary>
        /// モデルから制御点情報を取り込む（+z底面x座標にて制御点(*,3)=制御点(*,1)に対称化する）
        /// </summary>
        public void MirrorAnchorB2F()
        {
            // Same reflection as MirrorAnchorF2B but in the other direction: column 1 is the
            // source and column 3 is overwritten.
            float tz = 0f;

            UpdateAnchorsByModel();

            for (int r = 0; r < nrow; r++)
            {
                tz += anchors[r, 0].Z + anchors[r, 2].Z;
            }
            tz /= nrow;
            for (int r = 0; r < nrow; r++)
            {
                anchors[r, 3].X = anchors[r, 1].X;
                anchors[r, 3].Y = anchors[r, 1].Y;
                // Example: tz=2 and a column-1 point at z=5 give column 3 at z=-3.
                anchors[r, 3].Z = -anchors[r, 1].Z + tz;
            }

            UpdateView();
        }

        /// <summary>
        /// モデルから制御点情報を取り込む（+z底面z座標にて制御点(*,0)=制御点(*,2)に対称化する）
        /// </summary>
        public void MirrorAnchorR2L()
        {
            // tx is twice the mean X of columns 1 and 3 over all rows. It is the mirror plane for
            // the x-direction copies.
            float tx = 0f;

            UpdateAnchorsByModel();

            for (int r = 0; r < nrow; r++)
            {
                tx += anchors[r, 1].X + anchors[r, 3].X;
            }
            tx /= nrow;
            for (int r = 0; r < nrow; r++)
            {
                // Reflects column 2 across x = tx/2 into column 0, keeping Y and Z. If tx=0, a
                // column-2 point at x=-4 puts column 0 at x=4.
                anchors[r, 0].X = -anchors[r, 2].X + tx;
                anchors[r, 0].Y = anchors[r, 2].Y;
                anchors[r, 0].Z = anchors[r, 2].Z;
            }

            UpdateView();
        }

        /// <summary>
        /// モデルから制御点情報を取り込む（+z底面z座標にて制御点(*,2)=制御点(*,0)に対称化する）
        /// </summary>
        public void MirrorAnchorL2R()
        {
            // Same plane as MirrorAnchorR2L, with column 0 as the source.
            float tx = 0f;

            UpdateAnchorsByModel();

            for (int r = 0; r < nrow; r++)
            {
                tx += anchors[r, 1].X + anchors[r, 3].X;
            }
            tx /= nrow;
            for (int r = 0; r < nrow; r++)
            {
                // Column 2 becomes column 0's reflection across x = tx/2.
                anchors[r, 2].X = -anchors[r, 0].X + tx;
                anchors[r, 2].Y = anchors[r, 0].Y;
                anchors[r, 2].Z = anchors[r, 0].Z;
            }

            UpdateView();
        }

        /// <summary>
        /// 制御点情報を表示する。
        /// </summary>
        public abstract void ShowAnchorModel();
        /// <summary>
        /// モデルから制御点情報を取り込む。
        /// </summary>
        public abstract void UpdateAnchorsByModel();

        /// <summary>
        /// モデルを更新するメソッド。
        /// </summary>
        protected abstract void UpdateView();
    }

    /// <summary>
    /// PMDモデルに対して制御点を制御するクラス。PMDモデルで使用する。
    /// </summary>
    public class PmdAnchorController : AnchorController
    {
        private IPEConnector connect;
        private IPEPluginHost host;
        /// <summary>
        /// Holds the state last fetched by ShowAnchorModel or UpdateAnchorsByModel. UpdateView
        /// writes this object back, so one of those two must have run first; each base-class
        /// reshaping method does so.
        /// </summary>
        private IPEXPmd model;
        /// <summary>
        /// Creates the joints that ShowAnchorModel adds.
        /// </summary>
        private IPEShortBuilder bd;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="connect">PMEditorのオブジェクトです。</param>
        /// <param name="host">PMEditorのオブジェクトです。</param>
        public PmdAnchorController(IPEConnector connect, IPEPluginHost host)
        {
            this.connect = connect;
            this.host = host;
            this.bd = host.Builder.SC;
        }

        protected override void UpdateView()
        {
            // Pushes the stored model to the editor, then refreshes the element lists and the 3D
            // view.
            connect.Pmd.UpdateEx(model);
            connect.Form.UpdateList(UpdateObject.All);
            connect.View.PMDView.UpdateModel();
            connect.View.PMDView.UpdateView();
        }

        public override void ShowAnchorModel()
        {
            model = connect.Pmd.GetCurrentStateEx();
            // Removes every joint of the fetched model. The joint list then holds only the
            // nrow*nclm anchor joints, which puts UpdateAnchorsByModel's indexing on joint 0.
            model.Joint.Clear();

            int r, c;
            IPEXJoint joint;
            for (r = 0; r < nrow; r++)
            {
                for (c = 0; c < nclm; c++)
                {
                    // Joints are added row by row. In a 4×4 grid, anchor (2,1) becomes joint 2*4+1
                    // = 9.
                    joint = bd.XJoint();
                    joint.Position = anchors[r, c];
                    model.Joint.Add(joint);
                }
            }

            UpdateView();
        }

        public override void UpdateAnchorsByModel()
        {
            model = connect.Pmd.GetCurrentStateEx();

            for (int r = 0; r < nrow; r++)
            {
                for (int c = 0; c < nclm; c++)
                {
                    // Reverses ShowAnchorModel's row-major order. The model must hold at least
                    // nrow*nclm joints laid out that way.
                    anchors[r, c] = model.Joint[r * nclm + c].Position;
                }
            }
        }
    }

    /// <summary>
    /// PMXモデルに対して制御点を制御するクラス。PMXモデルで使用する。
    /// </summary>
    public class PmxAnchorController : AnchorController
    {
        private IPEConnector connect;
        private IPEPluginHost host;
        /// <summary>
        /// Same role as the PMD model field, for the PMX format.
        /// </summary>
        private IPXPmx model;
        private IPXPmxBuilder bd;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="connect">PMEditorのオブジェクトです。</param>
        /// <param name="host">PMEditorのオブジェクトです。</param>
        public PmxAnchorController(IPEConnector connect, IPEPluginHost host)
        {
            this.connect = connect;
            this.host = host;
            this.bd = host.Builder.Pmx;
        }

        protected override void UpdateView()
        {
            // Same refresh as the PMD version, using Pmx.Update on the stored state.
            connect.Pmx.Update(model);
            connect.Form.UpdateList(UpdateObject.All);
            connect.View.PMDView.UpdateModel();
            connect.View.PMDView.UpdateView();
        }

        public override void ShowAnchorModel()
        {
            model = connect.Pmx.GetCurrentState();
            // Clears all joints so that anchor (r,c) ends up at joint index r*nclm+c.
            model.Joint.Clear();

            int r, c;
            IPXJoint joint;
            for (r = 0; r < nrow; r++)
            {
                for (c = 0; c < nclm; c++)
                {
                    joint = bd.Joint();
                    // Converts the anchor to V3 before assigning it to the PMX joint's position.
                    joint.Position = (V3)anchors[r, c];
                    model.Joint.Add(joint);
                }
            }

            UpdateView();
        }

        public override void UpdateAnchorsByModel()
        {
            model = connect.Pmx.GetCurrentState();

            for (int r = 0; r < nrow; r++)
            {
                for (int c = 0; c < nclm; c++)
                {
                    // Same row-major indexing as the PMD version, matching the order
                    // ShowAnchorModel adds joints.
                    anchors[r, c] = model.Joint[r * nclm + c].Position;
                }
            }
        }
    }
}
