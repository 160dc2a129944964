/*
 * Builds a grid of bones, rigid bodies, joints and side joints on a PMD or PMX model, and keeps
 * their placement and physics settings in step with a grid of anchor points. The base class sizes
 * every grid from AMPInitialize and picks an open or closed element builder. Each subclass
 * constructor creates the model elements, wraps them in adapters, appends the inner columns to the
 * model's lists and records where they went in an AMPRetry. UpdateAnchors then derives all poses
 * from the anchors, and UpdateParameter writes sizes, physics and vertex weights; it must come
 * second because it reads the body sizes that UpdateAnchors stores.
 */
using System;
using System.Linq;
using System.Media;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Collections.Generic;

using PEPlugin;
using PEPlugin.Pmd;
using PEPlugin.Pmx;
using PEPlugin.SDX;
using PEPlugin.View;
using PEPlugin.Form;

namespace PMDESurfaceEditor
{
    /// <summary>
    /// アタッチ可能なモデルのハンドラ
    /// </summary>
    public abstract class AttachedModelRedun : IAttachedModel
    {
        // 初期化情報
        protected AMPInitialize init;
        /// <summary>
        /// Anchor grid given to the constructor; the Anchors property returns this value.
        /// </summary>
        protected IPEVector3[,] anchors;
        protected AMPUpdate update;
        protected AMPRetry retry;

        /// <summary>
        /// 階層の総数
        /// </summary>
        protected int nrow;

        /// <summary>
        /// 垂直方向の総数
        /// </summary>
        protected int nclm;

        /// <summary>
        /// 側面方向の総数
        /// </summary>
        protected int nsjclm;

        /// <summary>
        /// 現在の姿勢を保持する。ボーン
        /// </summary>
        protected IAdapterBone[,] ibone;

        /// <summary>
        /// 現在の姿勢を保持する。ウェイトボーン
        /// </summary>
        protected IAdapterBone[,] iwbone;

        /// <summary>
        /// 現在の姿勢を保持する。剛体
        /// </summary>
        protected IAdapterBody[,] ibody;

        /// <summary>
        /// 現在の姿勢を保持する。ジョイント
        /// </summary>
        protected IAdapterJoint[,] ijoint;

        /// <summary>
        /// 現在の姿勢を保持する。側面のジョイント
        /// </summary>
        protected IAdapterJoint[,] isideJoint;

        /// <summary>
        /// 頂点リスト
        /// </summary>
        protected IAdapterVertex[] ivertex;

        /// <summary>
        /// 連結対象ボーン
        /// </summary>
        protected IAdapterBone jointedBone;

        /// <summary>
        /// PMD/PMX用の要素ビルダ
        /// </summary>
        private IElementsBuilder controller;

        /// <summary>
        /// Results of the last UpdateAnchors call, indexed [row, column] like the adapter grids.
        /// They stay null until UpdateAnchors has run, and UpdateParameter reads bodySize from
        /// here.
        /// </summary>
        private IPEVector3[,] bonePos;
        private IPEVector3[,] bodyPos;
        private IPEVector3[,] bodyRot;
        private IPEVector3[,] bodySize;
        private IPEVector3[,] jointPos;
        private IPEVector3[,] jointRot;
        private IPEVector3[,] sideJointPos;
        private IPEVector3[,] sideJointRot;


        /// <summary>
        /// Each format implements this to send its edited model back through the connector.
        /// </summary>
        public abstract void UpdateModel(IPEConnector connect);

        public AMPInitialize Init
        {
            get { return this.init; }
        }

        public IPEVector3[,] Anchors
        {
            get { return this.anchors; }
        }

        public AMPUpdate Update
        {
            get { return this.update; }
        }

        public AMPRetry Retry
        {
            get { return this.retry; }
        }

        /// <summary>
        /// モデルをアタッチする。
        /// </summary>
        /// <param name="init">初期化情報</param>
        /// <param name="anchors">アンカー</param>
        /// <param name="update">更新情報</param>
        public AttachedModelRedun(AMPInitialize init, IPEVector3[,] anchors, AMPUpdate update)
        {
            this.init = init;
            this.anchors = anchors;
            this.update = update;

            // Rows are bone levels, so bodies and joints, which sit between two levels, get nrow -
            // 1 rows.
            this.nrow = init.NumberRow;
            // Column 0 and column nclm - 1 are the extra linking columns. With NumberColumn 4,
            // nclm is 6, and only columns 1 to 4 are appended to the model.
            this.nclm = init.NumberColumn + 2; // 連結用のボーンを取る
            // With nclm 6, an open surface gets 5 side-joint columns and a closed one gets 6. The
            // sixth joins column 5 back to column 0.
            this.nsjclm = this.nclm - (init.IsOpen ? 1 : 0); // 開始部分にジョイントは必要じゃない

            this.ibone = new IAdapterBone[this.nrow, this.nclm];
            // Weight bones cover only the inner columns, so iwbone[r, c - 1] wraps bone column c.
            this.iwbone = new IAdapterBone[this.nrow, this.nclm - 2]; // 連結用のボーンを除く
            this.ibody = new IAdapterBody[this.nrow - 1, this.nclm];
            this.ijoint = new IAdapterJoint[this.nrow - 1, this.nclm];
            this.isideJoint = new IAdapterJoint[this.nrow - 1, this.nsjclm];

            // The builder chosen here decides how UpdateAnchors turns anchors into positions and
            // rotations, and how UpdateParameter registers vertex weights.
            this.controller = init.IsOpen ? new OpenElementsBuilderRedun() : new CloseElementsBuilderRedun() as IElementsBuilder;
        }

        /// <summary>
        /// アンカーを更新する。
        /// </summary>
        /// <param name="anchors">アンカー</param>
        public void UpdateAnchors(IPEVector3[,] anchors, AMPUpdate update = null)
        {
            // Bone positions are computed first, because every other pose below is derived from
            // them or from the body rotations built on them.
            this.bonePos = this.controller.GetBonePos(this.nrow, this.nclm, this.init.CurveBuilderRow, this.init.CurveBuilderColumn, anchors);

            // Any mode other than None reads the selected vertices' positions to adjust the
            // curve-based bone positions. This uses ivertex, which is why the subclass
            // constructors fill ivertex before calling this method.
            if (this.init.BonePos != BonePosProperty.None)
            {
                var selectedPos = new V3[this.init.SelectedVertices.Count()];

                for (int t = 0; t < this.init.SelectedVertices.Count(); ++t)
                {
                    selectedPos[t] = (V3)this.ivertex[this.init.SelectedVertices[t]].Position;
                }

                // A mode value that is neither Nearest nor Optimal leaves the curve-based
                // positions unchanged.
                if (this.init.BonePos == BonePosProperty.Nearest)
                {
                    this.bonePos = this.controller.GetNearestBonePos(this.bonePos, selectedPos);
                }
                else if (this.init.BonePos == BonePosProperty.Optimal)
                {
                    this.bonePos = this.controller.GetOptimalBonePos(this.bonePos, selectedPos);
                }
            }

            // These steps must stay in this order. Joint and side-joint rotations are computed
            // from the body rotations, and side-joint positions from the body positions, so each
            // must follow the line it reads.
            this.bodyPos = this.controller.GetBodyPos(this.bonePos);
            this.bodyRot = this.controller.GetBodyRot(this.bonePos);
            this.bodySize = this.controller.GetBodySize(this.bonePos);
            this.jointPos = this.controller.GetJointPos(this.bonePos);
            this.jointRot = this.controller.GetJointRot(this.bodyRot);
            this.sideJointPos = this.controller.GetSideJointPos(this.bodyPos);
            this.sideJointRot = this.controller.GetSideJointRot(this.bodyRot);

            // update elements
            for (int clmcnt = 0; clmcnt < this.nclm; clmcnt++)
            {
                // Every bone gets a position, including the two linking columns, because ibone
                // holds the full nrow by nclm grid.
                for (int rowcnt = 0; rowcnt < this.nrow; rowcnt++)
                {
                    this.ibone[rowcnt, clmcnt].Position = this.bonePos[rowcnt, clmcnt];
                }
            }

            // Bodies and joints share the nrow - 1 by nclm shape, so one loop places both.
            for (int rowcnt = 0; rowcnt < this.nrow - 1; rowcnt++)
            {
                for (int clmcnt = 0; clmcnt < this.nclm; clmcnt++)
                {
                    this.ibody[rowcnt, clmcnt].Position = this.bodyPos[rowcnt, clmcnt];
                    this.ibody[rowcnt, clmcnt].Rotation = this.bodyRot[rowcnt, clmcnt];
                    this.ijoint[rowcnt, clmcnt].Position = this.jointPos[rowcnt, clmcnt];
                    this.ijoint[rowcnt, clmcnt].Rotation = this.jointRot[rowcnt, clmcnt];
                }
            }

            for (int rowcnt = 0; rowcnt < this.nrow - 1; rowcnt++)
            {
                // Side joints in rows whose flag is off keep their previous pose. The constructors
                // create these joints but never append them to the model.
                if (this.init.EnableSideJoint[rowcnt])
                {
                    for (int clmcnt = 0; clmcnt < this.nsjclm; ++clmcnt)
                    {
                        this.isideJoint[rowcnt, clmcnt].Position = this.sideJointPos[rowcnt, clmcnt];
                        this.isideJoint[rowcnt, clmcnt].Rotation = this.sideJointRot[rowcnt, clmcnt];
                    }
                }
            }

            // 更新情報があれば再計算する。
            if (update != null)
            {
                // Without an update the sizes and physics values stay as they were, even though
                // bodySize was just recomputed.
                this.UpdateParameter(update);
            }
        }

        /// <summary>
        /// 物理情報等を更新する。
        /// </summary>
        /// <param name="update"></param>
        public void UpdateParameter(AMPUpdate update)
        {
            // update body info.
            for (int rowcnt = 0; rowcnt < this.nrow - 1; ++rowcnt)
            {
                // t runs from 0 at the top body row to 1 at the bottom, blending the base settings
                // into the end settings. With nrow 5, rows 0 to 3 give t of 0, 1/3, 2/3 and 1.
                // When nrow is 2 the one body row takes the base settings (t = 0).
                var t = this.nrow > 2 ? (float)rowcnt / (this.nrow - 2) : 0f; // [0,1]
                // tt is the weight of the base settings. With nrow 5 and row 1, t is 1/3, so a
                // blended value is 2/3 base plus 1/3 end.
                var tt = 1.0f - t;

                for (int clmcnt = 0; clmcnt < this.nclm; ++clmcnt)
                {
                    // X and Y each use either the t-blend of base and end size (when the lerp flag
                    // is set) or the base size alone. That value then either scales the computed
                    // size by (value + 1) or is added to it. Example: base X 0.2 and computed X 3
                    // give 1.2 * 3 = 3.6 in multiply form and 3.2 in add form. Z uses only the
                    // base or blended value and ignores the computed size.
                    this.ibody[rowcnt, clmcnt].BoxSize =
                        new V3(
                            (update.BodyLerp.SizeX)
                                ? (update.BodyMultPlusX)
                                    ? ((tt * update.BaseBody.BoxSize.X + t * update.BaseLnBody.BoxSize.X + 1.0f) * this.bodySize[rowcnt, clmcnt].X)
                                    : (tt * update.BaseBody.BoxSize.X + t * update.BaseLnBody.BoxSize.X + this.bodySize[rowcnt, clmcnt].X)
                                : (update.BodyMultPlusX)
                                    ? ((update.BaseBody.BoxSize.X + 1.0f) * this.bodySize[rowcnt, clmcnt].X)
                                    : (update.BaseBody.BoxSize.X + this.bodySize[rowcnt, clmcnt].X),
                            (update.BodyLerp.SizeY)
                                ? (update.BodyMultPlusY)
                                    ? ((tt * update.BaseBody.BoxSize.Y + t * update.BaseLnBody.BoxSize.Y + 1.0f) * this.bodySize[rowcnt, clmcnt].Y)
                                    : (tt * update.BaseBody.BoxSize.Y + t * update.BaseLnBody.BoxSize.Y + this.bodySize[rowcnt, clmcnt].Y)
                                : (update.BodyMultPlusY)
                                    ? ((update.BaseBody.BoxSize.Y + 1.0f) * this.bodySize[rowcnt, clmcnt].Y)
                                    : (update.BaseBody.BoxSize.Y + this.bodySize[rowcnt, clmcnt].Y),
                            (update.BodyLerp.SizeZ)
                                ? (tt * update.BaseBody.BoxSize.Z + t * update.BaseLnBody.BoxSize.Z)
                                : (update.BaseBody.BoxSize.Z));
                    // Mass, both dampings, restitution and friction follow one rule: blended by t
                    // when their lerp flag is set, otherwise the base value for every row.
                    this.ibody[rowcnt, clmcnt].Mass = update.BodyLerp.Mass
                        ? tt * update.BaseBody.Mass + t * update.BaseLnBody.Mass
                        : update.BaseBody.Mass;
                    this.ibody[rowcnt, clmcnt].PositionDamping = update.BodyLerp.PositionDamping
                        ? tt * update.BaseBody.PositionDamping + t * update.BaseLnBody.PositionDamping
                        : update.BaseBody.PositionDamping;
                    this.ibody[rowcnt, clmcnt].RotationDamping = update.BodyLerp.RotationDamping
                        ? tt * update.BaseBody.RotationDamping + t * update.BaseLnBody.RotationDamping
                        : update.BaseBody.RotationDamping;
                    this.ibody[rowcnt, clmcnt].Restitution = update.BodyLerp.Restitution
                        ? tt * update.BaseBody.Restitution + t * update.BaseLnBody.Restitution
                        : update.BaseBody.Restitution;
                    this.ibody[rowcnt, clmcnt].Friction = update.BodyLerp.Friction
                        ? tt * update.BaseBody.Friction + t * update.BaseLnBody.Friction
                        : update.BaseBody.Friction;
                    // Shape kind, group, pass group and mode are never blended; every body gets
                    // the base body's values.
                    this.ibody[rowcnt, clmcnt].BoxKind = update.BaseBody.BoxKind;
                    this.ibody[rowcnt, clmcnt].Group = update.BaseBody.Group;
                    // Copies the base pass-group entries into each body's existing PassGroup
                    // array, starting at index 0.
                    update.BaseBody.PassGroup.CopyTo(this.ibody[rowcnt, clmcnt].PassGroup, 0);
                    this.ibody[rowcnt, clmcnt].Mode = update.BaseBody.Mode;
                    
                    // These values are the same for every column; only t changes, and it changes
                    // only between rows.
                    var baseMoveHigh   = update.BaseJoint.Limit_MoveHigh; // [mm]
                    var lnMoveHigh     = update.BaseLnJoint.Limit_MoveHigh;
                    var baseMoveLow    = update.BaseJoint.Limit_MoveLow;
                    var lnMoveLow      = update.BaseLnJoint.Limit_MoveLow;
                    var baseAngleHigh  = update.BaseJoint.Limit_AngleHigh; // [degree]
                    var lnAngleHigh    = update.BaseLnJoint.Limit_AngleHigh;
                    var baseAngleLow   = update.BaseJoint.Limit_AngleLow;
                    var lnAngleLow     = update.BaseLnJoint.Limit_AngleLow;
                    var baseSpringMove = update.BaseJoint.SpringConst_Move; // [(N/mm)]
                    var lnSpringMove   = update.BaseLnJoint.SpringConst_Move;
                    var baseSpringRot  = update.BaseJoint.SpringConst_Rotate; // [(N/rad)]
                    var lnSpringRot    = update.BaseLnJoint.SpringConst_Rotate;

                    // One set of flags (MoveX, MoveY, MoveZ) drives both the high and the low move
                    // limits, so the two limits always blend on the same axes.
                    this.ijoint[rowcnt, clmcnt].Limit_MoveHigh = new V3(
                        update.JointLerp.MoveX ? tt * baseMoveHigh.X + t * lnMoveHigh.X : baseMoveHigh.X,
                        update.JointLerp.MoveY ? tt * baseMoveHigh.Y + t * lnMoveHigh.Y : baseMoveHigh.Y,
                        update.JointLerp.MoveZ ? tt * baseMoveHigh.Z + t * lnMoveHigh.Z : baseMoveHigh.Z);
                    this.ijoint[rowcnt, clmcnt].Limit_MoveLow = new V3(
                        update.JointLerp.MoveX ? tt * baseMoveLow.X + t * lnMoveLow.X : baseMoveLow.X,
                        update.JointLerp.MoveY ? tt * baseMoveLow.Y + t * lnMoveLow.Y : baseMoveLow.Y,
                        update.JointLerp.MoveZ ? tt * baseMoveLow.Z + t * lnMoveLow.Z : baseMoveLow.Z);
                    // Angle limits are blended in degrees and only then converted to radians, by
                    // multiplying the whole vector by DEG2RAD. A 30 degree limit becomes about
                    // 0.524.
                    this.ijoint[rowcnt, clmcnt].Limit_AngleHigh = new V3(
                        update.JointLerp.AngleX ? tt * baseAngleHigh.X + t * lnAngleHigh.X : baseAngleHigh.X,
                        update.JointLerp.AngleY ? tt * baseAngleHigh.Y + t * lnAngleHigh.Y : baseAngleHigh.Y,
                        update.JointLerp.AngleZ ? tt * baseAngleHigh.Z + t * lnAngleHigh.Z : baseAngleHigh.Z) * SEMath.DEG2RAD;
                    this.ijoint[rowcnt, clmcnt].Limit_AngleLow = new V3(
                        update.JointLerp.AngleX ? tt * baseAngleLow.X + t * lnAngleLow.X : baseAngleLow.X,
                        update.JointLerp.AngleY ? tt * baseAngleLow.Y + t * lnAngleLow.Y : baseAngleLow.Y,
                        update.JointLerp.AngleZ ? tt * baseAngleLow.Z + t * lnAngleLow.Z : baseAngleLow.Z) * SEMath.DEG2RAD;
                    // Spring constants have their own per-axis flags, independent of the limit
                    // flags.
                    this.ijoint[rowcnt, clmcnt].SpringConst_Move = new V3(
                        update.JointLerp.SpringMoveX ? tt * baseSpringMove.X + t * lnSpringMove.X : baseSpringMove.X,
                        update.JointLerp.SpringMoveY ? tt * baseSpringMove.Y + t * lnSpringMove.Y : baseSpringMove.Y,
                        update.JointLerp.SpringMoveZ ? tt * baseSpringMove.Z + t * lnSpringMove.Z : baseSpringMove.Z);
                    this.ijoint[rowcnt, clmcnt].SpringConst_Rotate = new V3(
                        update.JointLerp.SpringRotX ? tt * baseSpringRot.X + t * lnSpringRot.X : baseSpringRot.X,
                        update.JointLerp.SpringRotY ? tt * baseSpringRot.Y + t * lnSpringRot.Y : baseSpringRot.Y,
                        update.JointLerp.SpringRotZ ? tt * baseSpringRot.Z + t * lnSpringRot.Z : baseSpringRot.Z);
                }
            }

            // update side joint info.
            for (int rowcnt = 0; rowcnt < this.nrow - 1; ++rowcnt)
            {
                // Same row factor as for the bodies above, so a side joint in row r blends exactly
                // like the row joints in row r.
                var t = this.nrow > 2 ? (float)rowcnt / (this.nrow - 2) : 0f; // [0,1]
                var tt = 1.0f - t;

                // Rows with side joints disabled are skipped here, just as in UpdateAnchors.
                if (this.init.EnableSideJoint[rowcnt])
                {
                    for (int clmcnt = 0; clmcnt < this.nsjclm; ++clmcnt)
                    {
                        // Side joints read their own base and end settings and their own
                        // SideJointLerp flags, separate from the row joints.
                        var baseMoveHigh = update.BaseSideJoint.Limit_MoveHigh; // [mm]
                        var lnMoveHigh = update.BaseLnSideJoint.Limit_MoveHigh;
                        var baseMoveLow = update.BaseSideJoint.Limit_MoveLow;
                        var lnMoveLow = update.BaseLnSideJoint.Limit_MoveLow;
                        var baseAngleHigh = update.BaseSideJoint.Limit_AngleHigh; // [degree]
                        var lnAngleHigh = update.BaseLnSideJoint.Limit_AngleHigh;
                        var baseAngleLow = update.BaseSideJoint.Limit_AngleLow;
                        var lnAngleLow = update.BaseLnSideJoint.Limit_AngleLow;
                        var baseSpringMove = update.BaseSideJoint.SpringConst_Move; // [(N/mm)]
                        var lnSpringMove = update.BaseLnSideJoint.SpringConst_Move;
                        var baseSpringRot = update.BaseSideJoint.SpringConst_Rotate; // [(N/rad)]
                        var lnSpringRot = update.BaseLnSideJoint.SpringConst_Rotate;

                        this.isideJoint[rowcnt, clmcnt].Limit_MoveHigh = new V3(
                            update.SideJointLerp.MoveX ? tt * baseMoveHigh.X + t * lnMoveHigh.X : baseMoveHigh.X,
                            update.SideJointLerp.MoveY ? tt * baseMoveHigh.Y + t * lnMoveHigh.Y : baseMoveHigh.Y,
                            update.SideJointLerp.MoveZ ? tt * baseMoveHigh.Z + t * lnMoveHigh.Z : baseMoveHigh.Z);
                        this.isideJoint[rowcnt, clmcnt].Limit_MoveLow = new V3(
                            update.SideJointLerp.MoveX ? tt * baseMoveLow.X + t * lnMoveLow.X : baseMoveLow.X,
                            update.SideJointLerp.MoveY ? tt * baseMoveLow.Y + t * lnMoveLow.Y : baseMoveLow.Y,
                            update.SideJointLerp.MoveZ ? tt * baseMoveLow.Z + t * lnMoveLow.Z : baseMoveLow.Z);
                        this.isideJoint[rowcnt, clmcnt].Limit_AngleHigh = new V3(
                             update.SideJointLerp.AngleX ? tt * baseAngleHigh.X + t * lnAngleHigh.X : baseAngleHigh.X,
                             update.SideJointLerp.AngleY ? tt * baseAngleHigh.Y + t * lnAngleHigh.Y : baseAngleHigh.Y,
                            update.SideJointLerp.AngleZ ? tt * baseAngleHigh.Z + t * lnAngleHigh.Z : baseAngleHigh.Z) * SEMath.DEG2RAD;
                        this.isideJoint[rowcnt, clmcnt].Limit_AngleLow = new V3(
                            update.SideJointLerp.AngleX ? tt * baseAngleLow.X + t * lnAngleLow.X : baseAngleLow.X,
                            update.SideJointLerp.AngleY ? tt * baseAngleLow.Y + t * lnAngleLow.Y : baseAngleLow.Y,
                            update.SideJointLerp.AngleZ ? tt * baseAngleLow.Z + t * lnAngleLow.Z : baseAngleLow.Z) * SEMath.DEG2RAD;
                        this.isideJoint[rowcnt, clmcnt].SpringConst_Move = new V3(
                            update.SideJointLerp.SpringMoveX ? tt * baseSpringMove.X + t * lnSpringMove.X : baseSpringMove.X,
                            update.SideJointLerp.SpringMoveY ? tt * baseSpringMove.Y + t * lnSpringMove.Y : baseSpringMove.Y,
                            update.SideJointLerp.SpringMoveZ ? tt * baseSpringMove.Z + t * lnSpringMove.Z : baseSpringMove.Z);
                        this.isideJoint[rowcnt, clmcnt].SpringConst_Rotate = new V3(
                            update.SideJointLerp.SpringRotX ? tt * baseSpringRot.X + t * lnSpringRot.X : baseSpringRot.X,
                            update.SideJointLerp.SpringRotY ? tt * baseSpringRot.Y + t * lnSpringRot.Y : baseSpringRot.Y,
                            update.SideJointLerp.SpringRotZ ? tt * baseSpringRot.Z + t * lnSpringRot.Z : baseSpringRot.Z);
                    }
                }
            }

            // update weight info.
            if (this.init.EnableJointedWeight)
            {
                // BDEF1 registration takes no rate. Any other weight type goes to the two-bone
                // BDEF2 registration together with update.WeightRate.
                if (update.WeightType == WeightTypeProperty.BDEF1)
                {
                    this.controller.RegisterVertexBDEF1(this.iwbone, this.init.SelectedVertices, this.ivertex, this.jointedBone);
                }
                else
                {
                    this.controller.RegisterVertexBDEF2(this.iwbone, this.init.SelectedVertices, this.ivertex, update.WeightRate, this.jointedBone);
                }
            }
            else
            {
                if (update.WeightType == WeightTypeProperty.BDEF1)
                {
                    this.controller.RegisterVertexBDEF1(this.iwbone, this.init.SelectedVertices, this.ivertex, null);
                }
                else
                {
                    this.controller.RegisterVertexBDEF2(this.iwbone, this.init.SelectedVertices, this.ivertex, update.WeightRate, null);
                }
            }
        }
    }

    /// <summary>
    /// Builds the surface on a PMD model: it creates the elements with an IPEShortBuilder, appends
    /// the inner columns to the IPEXPmd lists, adds the bones to a frame bone list, wraps
    /// everything in PMD adapters, then runs the base class's anchor and parameter updates.
    /// </summary>
    public class PmdAttachedModelRedun : AttachedModelRedun
    {
        private IPEXPmd pmd;

        /// <summary>
        /// モデルをアタッチする。
        /// </summary>
        /// <param name="pmd">WinFormsで表現されるモデル</param>
        /// <param name="bd">ビルダ</param>
        /// <param name="init">初期化情報</param>
        /// <param name="anchors">アンカー</param>
        /// <param name="update">更新情報</param>
        public PmdAttachedModelRedun(IPEXPmd pmd, IPEShortBuilder bd, AMPInitialize init, IPEVector3[,] anchors, AMPUpdate update)
            : base(init, anchors, update)
        {
            // Kept so that UpdateModel can send this model back.
            this.pmd = pmd;

            // 生成系

            var ibone = pmd.Bone;
            var ibody = pmd.Body;
            var ijoint = pmd.Joint;
            var ivertex = pmd.Vertex;

            var pbone = new PEPlugin.Pmd.IPEXBone[this.nrow, this.nclm]; // ボーンの配置は行ごと、行列形式に
            var pbody = new PEPlugin.Pmd.IPEXBody[this.nrow - 1, this.nclm]; // 剛体の配置は行ごと、行列形式に
            var pjoint = new PEPlugin.Pmd.IPEXJoint[this.nrow - 1, this.nclm]; // ジョイントの配置は行ごと、行列形式に
            // Side joints use the nsjclm width, which already accounts for open or closed shape.
            var psideJoint = new PEPlugin.Pmd.IPEXJoint[this.nrow - 1, this.nsjclm];

            // An index outside the model's lists means there is no linking element. Row 0 then
            // gets a null parent bone and its joints get a null BodyA.
            var jointedBone = init.JointedBoneIndex < 0 || init.JointedBoneIndex >= ibone.Count ? null : ibone[init.JointedBoneIndex];
            var jointedBody = init.JointedBodyIndex < 0 || init.JointedBodyIndex >= ibody.Count ? null : ibody[init.JointedBodyIndex];

            // Bones are built one column at a time, down the rows. Each bone is linked to the one
            // above it both as child (Parent) and as that bone's To target. Each column thus forms
            // a chain starting under the linking bone.
            for (int clmcnt = 0; clmcnt < this.nclm; ++clmcnt)
            {
                for (int rowcnt = 0; rowcnt < this.nrow; ++rowcnt)
                {
                    var nbone = bd.XBone();
                    nbone.Name = init.GetBoneName(rowcnt, clmcnt);
                    nbone.NameE = init.GetBoneNameE(rowcnt, clmcnt);
                    nbone.Kind = BoneKind.Rotate;
                    if (rowcnt > 0)
                    {
                        nbone.Parent = pbone[rowcnt - 1, clmcnt];
                        pbone[rowcnt - 1, clmcnt].To = nbone;
                    }
                    else // parent bone == null
                    {
                        nbone.Parent = jointedBone;
                    }
                    pbone[rowcnt, clmcnt] = nbone;
                }

                // The bottom bone ends its chain: it points nowhere and is made invisible. No body
                // is attached to it, because body rows only run from 0 to nrow - 2.
                pbone[this.nrow - 1, clmcnt].To = null;
                pbone[this.nrow - 1, clmcnt].Kind = BoneKind.Invisible;
            }

            for (int rowcnt = 0; rowcnt < this.nrow - 1; ++rowcnt)
            {
                for (int clmcnt = 0; clmcnt < this.nclm; ++clmcnt)
                {
                    var nbody = bd.XBody();
                    nbody.Name = init.GetBodyName(rowcnt, clmcnt);
                    // Each body is bound to the bone at the same row and column.
                    nbody.Bone = pbone[rowcnt, clmcnt];
                    pbody[rowcnt, clmcnt] = nbody;

                    var njoint = bd.XJoint();
                    njoint.Name = init.GetJointName(rowcnt, clmcnt);
                    
                    // A joint ties each body to the body above it in the same column. In row 0 the
                    // partner is the linking body, which may be null.
                    if (rowcnt > 0)
                    {
                        njoint.BodyA = pbody[rowcnt - 1, clmcnt];
                    }
                    else // parent body == null
                    {
                        njoint.BodyA = jointedBody;
                    }
                    njoint.BodyB = pbody[rowcnt, clmcnt];
                    pjoint[rowcnt, clmcnt] = njoint;
                }
            }

            for (int rowcnt = 0; rowcnt < this.nrow - 1; ++rowcnt)
            {
                for (int clmcnt = 0; clmcnt < this.nsjclm; ++clmcnt)
                {
                    var njoint = bd.XJoint();
                    njoint.Name = init.GetSideJointName(rowcnt, clmcnt);
                    njoint.BodyA = pbody[rowcnt, clmcnt];
                    // Each side joint links a body to its right-hand neighbour in the row. Only a
                    // closed surface reaches clmcnt nclm - 1, and that joint wraps around: with
                    // nclm 6 it links column 5 to column 0.
                    if (clmcnt < this.nclm - 1)
                    {
                        njoint.BodyB = pbody[rowcnt, clmcnt + 1];
                    }
                    else
                    {
                        njoint.BodyB = pbody[rowcnt, 0];
                    }
                    psideJoint[rowcnt, clmcnt] = njoint;
                }
            }

            // Every bone gets an adapter so UpdateAnchors can place it. Only columns 1 to nclm - 2
            // are appended to the model's bone list, so the linking columns 0 and nclm - 1 are
            // created but never added.
            for (int rowcnt = 0; rowcnt < this.nrow; ++rowcnt)
            {
                for (int clmcnt = 0; clmcnt < this.nclm; ++clmcnt)
                {
                    this.ibone[rowcnt, clmcnt] = new PmdAdapterBone(pbone[rowcnt, clmcnt]);
                }

                for (int clmcnt = 1; clmcnt < this.nclm - 1; ++clmcnt) // without joint bone
                {
                    ibone.Add(pbone[rowcnt, clmcnt]);
                    this.iwbone[rowcnt, clmcnt - 1] = new PmdAdapterBone(pbone[rowcnt, clmcnt]);
                }
            }

            // When FrameBoneIndex is valid, the appended bones are also added to that frame, row
            // by row.
            if (init.FrameBoneIndex >= 0 && init.FrameBoneIndex < pmd.FrameBone.Count)
            {
                for (int rowcnt = 0; rowcnt < this.nrow; ++rowcnt)
                {
                    for (int clmcnt = 1; clmcnt < this.nclm - 1; ++clmcnt) // without joint bone
                    {
                        pmd.FrameBone[init.FrameBoneIndex].Bones.Add(pbone[rowcnt, clmcnt]);
                    }
                }
            }

            // Bodies and joints follow the same rule as bones: adapters for the whole grid, model
            // entries only for the inner columns.
            for (int rowcnt = 0; rowcnt < this.nrow - 1; ++rowcnt)
            {
                for (int clmcnt = 0; clmcnt < this.nclm; ++clmcnt)
                {
                    this.ibody[rowcnt, clmcnt] = new PmdAdapterBody(pbody[rowcnt, clmcnt]);
                    this.ijoint[rowcnt, clmcnt] = new PmdAdapterJoint(pjoint[rowcnt, clmcnt]);
                }

                for (int clmcnt = 1; clmcnt < this.nclm - 1; ++clmcnt) // without joint bone
                {
                    ibody.Add(pbody[rowcnt, clmcnt]);
                    ijoint.Add(pjoint[rowcnt, clmcnt]);
                }
            }

            // Only side joints in columns 1 to nclm - 3 are appended, i.e. those joining two inner
            // bodies. With nclm 6 these are columns 1, 2 and 3 (linking 1-2, 2-3 and 3-4), giving
            // nclm - 3 per enabled row, placed after all row joints.
            var useSideJointCount = 0;
            for (int rowcnt = 0; rowcnt < this.nrow - 1; ++rowcnt)
            {
                if (this.init.EnableSideJoint[rowcnt])
                {
                    for (int clmcnt = 1; clmcnt < this.nclm - 2; ++clmcnt)
                    {
                        ijoint.Add(psideJoint[rowcnt, clmcnt]);
                    }
                    ++useSideJointCount;
                }

                // Adapters are made for every side joint, enabled or not, so the update methods
                // can index any row.
                for (int clmcnt = 0; clmcnt < this.nsjclm; ++clmcnt)
                {
                    this.isideJoint[rowcnt, clmcnt] = new PmdAdapterJoint(psideJoint[rowcnt, clmcnt]);
                }
            }

            // Every model vertex gets an adapter, because SelectedVertices holds indexes into the
            // model's full vertex list.
            this.ivertex = new IAdapterVertex[ivertex.Count];
            for (int t = 0; t < ivertex.Count; ++t)
            {
                this.ivertex[t] = new PmdAdapterVertex(ivertex[t]);
            }

            // The new bones were appended after the existing ones, so JointedBoneIndex still names
            // the same bone.
            this.jointedBone = jointedBone == null ? null : new PmdAdapterBone(ibone[init.JointedBoneIndex]);
            
            // Records each appended block's start (the index of its first inner element) and its
            // size. Each block is contiguous because its items were added in one pass. With nrow 4
            // and nclm 6 this records 16 bones, 12 bodies and 12 joints.
            this.retry = new AMPRetry();
            Retry.RmBoneOffset             = ibone.IndexOf(pbone[0, 1]);
            Retry.RmBoneCount              = this.nrow * (this.nclm - 2); // without joint bone
            Retry.RmBodyOffset             = ibody.IndexOf(pbody[0, 1]);
            Retry.RmBodyCount              = (this.nrow - 1) * (this.nclm - 2); // without joint body
            Retry.RmJointOffset            = ijoint.IndexOf(pjoint[0, 1]);
            Retry.RmJointCount             = (this.nrow - 1) * (this.nclm - 2); // without joint body

            // Side joints begin at column 1 of the first enabled row. If no row is enabled, the
            // offset becomes -1 and the count 0.
            var firstSideJointRow = 0;
            for (; firstSideJointRow < this.nrow - 1; ++firstSideJointRow)
            {
                if (init.EnableSideJoint[firstSideJointRow])
                {
                    break;
                }
            }

            Retry.RmSideJointOffset = firstSideJointRow >= this.nrow - 1 ? -1 : ijoint.IndexOf(psideJoint[firstSideJointRow, 1]);
            Retry.RmSideJointCount      = useSideJointCount * (this.nclm - 3);

            // 計算系
            this.UpdateAnchors(anchors);
            // Both calls are needed: UpdateAnchors was called without an update, so it did not
            // apply the parameters itself.
            this.UpdateParameter(update);
        }

        public override void UpdateModel(IPEConnector connect)
        {
            // Sends the edited PMD model back through the connector's PMD interface.
            connect.Pmd.UpdateEx(pmd);
        }
    }

    /// <summary>
    /// PMX version of the same construction. It uses an IPXPmxBuilder and PMX adapters, also sets
    /// English names on bodies and joints, and adds bones to a display node as node items instead
    /// of a frame bone list.
    /// </summary>
    public class PmxAttachedModelRedun : AttachedModelRedun
    {
        private IPXPmx pmx;

        /// <summary>
        /// モデルをアタッチする。
        /// </summary>
        /// <param name="pmx">WinFormsで表現されるモデル</param>
        /// <param name="bd">ビルダ</param>
        /// <param name="init">初期化情報</param>
        /// <param name="anchors">アンカー</param>
        /// <param name="update">更新情報</param>
        public PmxAttachedModelRedun(IPXPmx pmx, IPXPmxBuilder bd, AMPInitialize init, IPEVector3[,] anchors, AMPUpdate update)
            : base(init, anchors, update)
        {
            this.pmx = pmx;

            // 生成系

            var ibone = pmx.Bone;
            var ibody = pmx.Body;
            var ijoint = pmx.Joint;
            var ivertex = pmx.Vertex;

            var pbone = new PEPlugin.Pmx.IPXBone[this.nrow, this.nclm]; // ボーンの配置は行ごと、行列形式に
            var pbody = new PEPlugin.Pmx.IPXBody[this.nrow - 1, this.nclm]; // 剛体の配置は行ごと、行列形式に
            var pjoint = new PEPlugin.Pmx.IPXJoint[this.nrow - 1, this.nclm]; // ジョイントの配置は行ごと、行列形式に
            var psideJoint = new PEPlugin.Pmx.IPXJoint[this.nrow - 1, this.nsjclm];

            // Same out-of-range rule as the PMD version: no linking bone or body.
            var jointedBone = init.JointedBoneIndex < 0 || init.JointedBoneIndex >= ibone.Count ? null : ibone[init.JointedBoneIndex];
            var jointedBody = init.JointedBodyIndex < 0 || init.JointedBodyIndex >= ibody.Count ? null : ibody[init.JointedBodyIndex];

            for (int clmcnt = 0; clmcnt < this.nclm; ++clmcnt)
            {
                for (int rowcnt = 0; rowcnt < this.nrow; ++rowcnt)
                {
                    var nbone = bd.Bone();
                    nbone.Name = init.GetBoneName(rowcnt, clmcnt);
                    nbone.NameE = init.GetBoneNameE(rowcnt, clmcnt);
                    // PMX bones get their PMD-style kind through SetPMDBoneKind; the bottom row is
                    // switched to Invisible below.
                    nbone.SetPMDBoneKind(BoneKind.Rotate);
                    if (rowcnt > 0)
                    {
                        nbone.Parent = pbone[rowcnt - 1, clmcnt];
                        pbone[rowcnt - 1, clmcnt].ToBone = nbone;
                    }
                    else // parent bone == null
                    {
                        nbone.Parent = jointedBone;
                    }
                    pbone[rowcnt, clmcnt] = nbone;
                }

                pbone[this.nrow - 1, clmcnt].ToBone = null;
                pbone[this.nrow - 1, clmcnt].SetPMDBoneKind(BoneKind.Invisible);
            }

            for (int rowcnt = 0; rowcnt < this.nrow - 1; ++rowcnt)
            {
                for (int clmcnt = 0; clmcnt < this.nclm; ++clmcnt)
                {
                    var nbody = bd.Body();
                    nbody.Name = init.GetBodyName(rowcnt, clmcnt);
                    nbody.NameE = init.GetBodyNameE(rowcnt, clmcnt);
                    nbody.Bone = pbone[rowcnt, clmcnt];
                    pbody[rowcnt, clmcnt] = nbody;

                    var njoint = bd.Joint();
                    njoint.Name = init.GetJointName(rowcnt, clmcnt);
                    njoint.NameE = init.GetJointNameE(rowcnt, clmcnt);
                    
                    if (rowcnt > 0)
                    {
                        njoint.BodyA = pbody[rowcnt - 1, clmcnt];
                    }
                    else // parent body == null
                    {
                        njoint.BodyA = jointedBody;
                    }
                    njoint.BodyB = pbody[rowcnt, clmcnt];
                    pjoint[rowcnt, clmcnt] = njoint;
                }
            }

            for (int rowcnt = 0; rowcnt < this.nrow - 1; ++rowcnt)
            {
                for (int clmcnt = 0; clmcnt < this.nsjclm; ++clmcnt)
                {
                    var njoint = bd.Joint();
                    njoint.Name = init.GetSideJointName(rowcnt, clmcnt);
                    njoint.NameE = init.GetSideJointNameE(rowcnt, clmcnt);
                    njoint.BodyA = pbody[rowcnt, clmcnt];
                    // Only a closed surface reaches this wrap to column 0, as in the PMD version.
                    if (clmcnt < this.nclm - 1)
                    {
                        njoint.BodyB = pbody[rowcnt, clmcnt + 1];
                    }
                    else
                    {
                        njoint.BodyB = pbody[rowcnt, 0];
                    }
                    psideJoint[rowcnt, clmcnt] = njoint;
                }
            }

            for (int rowcnt = 0; rowcnt < this.nrow; ++rowcnt)
            {
                for (int clmcnt = 0; clmcnt < this.nclm; ++clmcnt)
                {
                    this.ibone[rowcnt, clmcnt] = new PmxAdapterBone(pbone[rowcnt, clmcnt]);
                }

                for (int clmcnt = 1; clmcnt < this.nclm - 1; ++clmcnt) // without joint bone
                {
                    ibone.Add(pbone[rowcnt, clmcnt]);
                    this.iwbone[rowcnt, clmcnt - 1] = new PmxAdapterBone(pbone[rowcnt, clmcnt]);
                }
            }

            // Each appended bone is wrapped in a bone node item before it is added to the node.
            if (init.FrameBoneIndex >= 0 && init.FrameBoneIndex < pmx.Node.Count)
            {
                for (int rowcnt = 0; rowcnt < this.nrow; ++rowcnt)
                {
                    for (int clmcnt = 1; clmcnt < this.nclm - 1; ++clmcnt) // without joint bone
                    {
                        pmx.Node[init.FrameBoneIndex].Items.Add(bd.BoneNodeItem(pbone[rowcnt, clmcnt]));
                    }
                }
            }

            for (int rowcnt = 0; rowcnt < this.nrow - 1; ++rowcnt)
            {
                for (int clmcnt = 0; clmcnt < this.nclm; ++clmcnt)
                {
                    this.ibody[rowcnt, clmcnt] = new PmxAdapterBody(pbody[rowcnt, clmcnt]);
                    this.ijoint[rowcnt, clmcnt] = new PmxAdapterJoint(pjoint[rowcnt, clmcnt]);
                }

                for (int clmcnt = 1; clmcnt < this.nclm - 1; ++clmcnt) // without joint bone
                {
                    ibody.Add(pbody[rowcnt, clmcnt]);
                    ijoint.Add(pjoint[rowcnt, clmcnt]);
                }
            }

            // Same appended range as the PMD version: columns 1 to nclm - 3 of each enabled row.
            var useSideJointCount = 0;
            for (int rowcnt = 0; rowcnt < this.nrow - 1; ++rowcnt)
            {
                if (this.init.EnableSideJoint[rowcnt])
                {
                    for (int clmcnt = 1; clmcnt < this.nclm - 2; ++clmcnt)
                    {
                        ijoint.Add(psideJoint[rowcnt, clmcnt]);
                    }
                    ++useSideJointCount;
                }

                for (int clmcnt = 0; clmcnt < this.nsjclm; ++clmcnt)
                {
                    this.isideJoint[rowcnt, clmcnt] = new PmxAdapterJoint(psideJoint[rowcnt, clmcnt]);
                }
            }

            this.ivertex = new IAdapterVertex[ivertex.Count];
            for (int t = 0; t < ivertex.Count; ++t)
            {
                this.ivertex[t] = new PmxAdapterVertex(ivertex[t]);
            }

            // Still valid here, because the new bones were appended after the existing ones.
            this.jointedBone = jointedBone == null ? null : new PmxAdapterBone(ibone[init.JointedBoneIndex]);

            this.retry = new AMPRetry();
            Retry.RmBoneOffset             = ibone.IndexOf(pbone[0, 1]);
            Retry.RmBoneCount              = this.nrow * (this.nclm - 2); // without joint bone
            Retry.RmBodyOffset             = ibody.IndexOf(pbody[0, 1]);
            Retry.RmBodyCount              = (this.nrow - 1) * (this.nclm - 2); // without joint body
            Retry.RmJointOffset            = ijoint.IndexOf(pjoint[0, 1]);
            Retry.RmJointCount             = (this.nrow - 1) * (this.nclm - 2); // without joint body

            var firstSideJointRow = 0;
            for (; firstSideJointRow < this.nrow - 1; ++firstSideJointRow)
            {
                if (init.EnableSideJoint[firstSideJointRow])
                {
                    break;
                }
            }

            // -1 when no row has side joints enabled.
            Retry.RmSideJointOffset = firstSideJointRow >= this.nrow - 1 ? -1 : ijoint.IndexOf(psideJoint[firstSideJointRow, 1]);
            Retry.RmSideJointCount         = useSideJointCount * (this.nclm - 3);

            // 計算系
            this.UpdateAnchors(anchors);
            this.UpdateParameter(update);
        }

        public override void UpdateModel(IPEConnector connect)
        {
            // Sends the edited PMX model back through the connector.
            connect.Pmx.Update(pmx);
        }
    }
}
