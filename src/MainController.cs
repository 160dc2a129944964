/*
 * Drives generation against the host editor. GetModel or RetryModel stores a snapshot of the
 * current PMD or PMX model. InitializeModel builds an IAttachedModel on a clone of that snapshot.
 * SetAnchors and UpdateParameters forward later changes to that attached model. Each of these ends
 * by writing the model back and refreshing the editor's lists and view. The call order must be
 * GetModel or RetryModel first, then InitializeModel, then SetAnchors/UpdateParameters. The
 * property getters return null until InitializeModel has run. The static GetDefault methods supply
 * the starting settings.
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
    /// モデル生成を制御するクラス。AttachedModel を内に保持し、インターフェイスを提供する。
    /// </summary>
    public class MainController : IMainController
    {
        /// <summary>行数の規定値（制御点の行数より1少ない）</summary>
        public const int DEFAULT_NUM_ROW = 4;
        /// <summary>列数の規定値（制御点の列数より1少ない）</summary>
        public const int DEFAULT_NUM_COLUMN = 8;
        /// <summary>関連ボーンの選択規定値</summary>
        public const string JOINTED_PART = "下半身";

        private IPEConnector connect;
        private IPEPluginHost host;
        private IPEShortBuilder bd;
        private IPXPmxBuilder bdx;
        /// <summary>
        /// Chooses which snapshot InitializeModel clones. Both GetModel and RetryModel set it.
        /// </summary>
        private bool isPmx;
        /// <summary>
        /// Only the snapshot for the current format is refreshed by a call. The other field keeps
        /// whatever it last held.
        /// </summary>
        private IPEXPmd pmd;
        private IPXPmx pmx;
        /// <summary>
        /// Null until InitializeModel runs. SetAnchors, UpdateParameters and UpdateView use it
        /// without a null check.
        /// </summary>
        private IAttachedModel model;

        /// <summary>
        /// 追加される剛体および追加するボーンのプロパティ
        /// </summary>
        public AMPInitialize InitProperties
        {
            get
            {
                // Returns null instead of throwing when no model has been built yet; the other
                // three getters follow the same rule.
                if (model == null)
                {
                    return null;
                }
                else 
                {
                    return model.Init; 
                }
            }
        }

        /// <summary>
        /// 現在の制御点値
        /// </summary>
        public IPEVector3[,] Anchors
        {
            get 
            {
                if (model == null)
                {
                    return null;
                }
                else
                {
                    return model.Anchors;
                }
            }
        }

        /// <summary>
        /// 重さや追従度などの調整に利用するプロパティ
        /// </summary>
        public AMPUpdate UpdateProperties
        {
            get
            {
                if (model == null)
                {
                    return null;
                }
                else
                {
                    return model.Update;
                }
            }
        }

        /// <summary>
        /// 現在のモデルの剛体・ボーン・ジョイント情報をもとに、作成フォームの設定を行うためのプロパティ
        /// </summary>
        public AMPRetry RetryProperties
        {
            get
            {
                if (model == null)
                {
                    return null;
                }
                else
                {
                    return model.Retry;
                }
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="connect">PMEditorのオブジェクトです。</param>
        /// <param name="host">PMEditorのオブジェクトです。</param>
        public MainController(IPEConnector connect, IPEPluginHost host)
        {
            this.connect = connect;
            this.host = host;
            // Both builders are taken up front, so InitializeModel can build either format without
            // touching host again.
            this.bd = host.Builder.SC;
            this.bdx = host.Builder.Pmx;
        }

        /// <summary>
        /// 規定の AMPInitialize を作成する関数。
        /// </summary>
        /// <param name="model">規定値、ボーン選択を提案する対象のモデル</param>
        public static AMPInitialize GetDefaultInitProp(IPEXPmd model)
        {
            // Defaults: a 4×8 grid, closed shape, all three side joints enabled and FrameBoneIndex
            // -1.
            AMPInitialize prop = new AMPInitialize
            {
                CurveBuilderRow = new EC5Builder(),
                CurveBuilderColumn = new BC4Builder(),
                NumberRow = DEFAULT_NUM_ROW,
                NumberColumn = DEFAULT_NUM_COLUMN,
                JointedBoneIndex = model.Bone.IndexOf(
                                    model.Bone.FirstOrDefault(e => { return e.Name == JOINTED_PART; })
                                   ),
                JointedBodyIndex = model.Body.IndexOf(
                                    model.Body.FirstOrDefault(e => { return e.Name == JOINTED_PART; })
                                  ),
                EnableJointedWeight = true,
                HeaderBone = AMPInitialize.HEADER_BONE,
                HeaderBody = AMPInitialize.HEADER_BODY,
                HeaderJoint = AMPInitialize.HEADER_JOINT,
                HeaderSideJoint = AMPInitialize.HEADER_SIDE_JOINT,
                HeaderEBone = AMPInitialize.HEADER_E_BONE,
                HeaderEBody = AMPInitialize.HEADER_E_BODY,
                HeaderEJoint = AMPInitialize.HEADER_E_JOINT,
                HeaderESideJoint = AMPInitialize.HEADER_E_SIDE_JOINT,
                EnableSideJoint = new bool[3],
                IsOpen = false,
                BonePos = BonePosProperty.None,
                FrameBoneIndex = -1
            };

            // new bool[3] starts all false; this loop turns every side-joint switch on.
            for (int r = 0; r < 3; r++)
            {
                prop.EnableSideJoint[r] = true;
            }

            return prop;
        }

        /// <summary>
        /// 規定の AMPInitialize を作成する関数。
        /// </summary>
        /// <param name="model">規定値、ボーン選択を提案する対象のモデル</param>
        public static AMPInitialize GetDefaultInitProp(IPXPmx model)
        {
            // Same defaults as the PMD overload; only the model type used for the name lookups
            // differs.
            AMPInitialize prop = new AMPInitialize
            {
                CurveBuilderRow = new EC5Builder(),
                CurveBuilderColumn = new BC4Builder(),
                NumberRow = DEFAULT_NUM_ROW,
                NumberColumn = DEFAULT_NUM_COLUMN,
                JointedBoneIndex = model.Bone.IndexOf(
                                     model.Bone.FirstOrDefault(e => { return e.Name == JOINTED_PART; })
                                   ),
                JointedBodyIndex = model.Body.IndexOf(
                                    model.Body.FirstOrDefault(e => { return e.Name == JOINTED_PART; })
                                  ),
                EnableJointedWeight = true,
                HeaderBone = AMPInitialize.HEADER_BONE,
                HeaderBody = AMPInitialize.HEADER_BODY,
                HeaderJoint = AMPInitialize.HEADER_JOINT,
                HeaderSideJoint = AMPInitialize.HEADER_SIDE_JOINT,
                HeaderEBone = AMPInitialize.HEADER_E_BONE,
                HeaderEBody = AMPInitialize.HEADER_E_BODY,
                HeaderEJoint = AMPInitialize.HEADER_E_JOINT,
                HeaderESideJoint = AMPInitialize.HEADER_E_SIDE_JOINT,
                EnableSideJoint = new bool[3],
                IsOpen = false,
                BonePos = BonePosProperty.None,
                FrameBoneIndex = -1
            };

            for (int r = 0; r < 3; r++)
            {
                prop.EnableSideJoint[r] = true;
            }

            return prop;
        }

        /// <summary>
        /// 規定の AMPUpdate を作成する関数。
        /// </summary>
        public static AMPUpdate GetDefaultUpdateProp()
        {
            // Every interpolation switch starts off. The AMPUpdate constructor has already created
            // BaseBody and the other settings objects, so their fields can be set right after.
            AMPUpdate prop = new AMPUpdate
            {
                WeightRate = WeightRateProperty.Dull,
                WeightType = WeightTypeProperty.BDEF2,
                BodyMultPlusX = false,
                BodyMultPlusY = false,
                BodyLerp = new EnableBodyLerp
                {
                    SizeX = false, SizeY = false, SizeZ = false,
                    Mass = false,
                    PositionDamping = false, RotationDamping = false,
                    Restitution = false, Friction = false
                },
                JointLerp = new EnableJointLerp
                {
                    MoveX = false, MoveY = false, MoveZ = false,
                    AngleX = false, AngleY = false, AngleZ = false,
                    SpringMoveX = false, SpringMoveY = false, SpringMoveZ = false,
                    SpringRotX = false, SpringRotY = false, SpringRotZ = false
                },
                SideJointLerp = new EnableJointLerp
                {
                    MoveX = false, MoveY = false, MoveZ = false,
                    AngleX = false, AngleY = false, AngleZ = false,
                    SpringMoveX = false, SpringMoveY = false, SpringMoveZ = false,
                    SpringRotX = false, SpringRotY = false, SpringRotZ = false
                }
            };
            prop.BaseBody.BoxKind = BodyBoxKind.Box;
            prop.BaseBody.BoxSize = new SlimDX.Vector3(0f, 0f, 0.1f);
            prop.BaseBody.Group = 0;
            // Clears all 16 pass-group flags.
            for (int r = 0; r < 16; r++)
            {
                prop.BaseBody.PassGroup[r] = false;
            }
            prop.BaseBody.Mode = BodyMode.Dynamic;
            prop.BaseBody.Mass = 1f;
            prop.BaseBody.PositionDamping = 0.9f;
            prop.BaseBody.RotationDamping = 0.9f;
            prop.BaseBody.Friction = 0f;
            prop.BaseBody.Restitution = 0f;

            // BaseLnBody gets only size and physics values. Its BoxKind, Mode, Group and PassGroup
            // keep the defaults from its constructor.
            prop.BaseLnBody.BoxSize = new SlimDX.Vector3(0f, 0f, 0.1f);
            prop.BaseLnBody.Mass = 1f;
            prop.BaseLnBody.PositionDamping = 0.9f;
            prop.BaseLnBody.RotationDamping = 0.9f;
            prop.BaseLnBody.Friction = 0f;
            prop.BaseLnBody.Restitution = 0f;

            // Replaces the joint settings made by the AMPUpdate constructor with fresh ones. Both
            // are all-zero vectors, so limits and spring constants all start at zero.
            prop.BaseJoint = new AMPJoint();
            prop.BaseLnJoint = new AMPJoint();
            prop.BaseSideJoint = new AMPJoint();
            prop.BaseLnSideJoint = new AMPJoint();

            return prop;
        }

        /// <summary>
        /// 更新した情報をモデルへ反映する関数。
        /// </summary>
        private void UpdateView()
        {
            // The attached model writes itself to the editor through connect; the lists and view
            // are then refreshed.
            model.UpdateModel(connect);
            connect.Form.UpdateList(UpdateObject.All);
            connect.View.PMDView.UpdateModel();
            connect.View.PMDView.UpdateView();
        }

        /// <summary>
        /// 初期状態として、モデルを取得する関数。
        /// </summary>
        /// <param name="isPmx">読み込むモデルがpmxの形式のものであれば true、そうでなければ false を指定してください。</param>
        public void GetModel(bool isPmx)
        {
            // Only the snapshot for the chosen format is refreshed; the other keeps its old value.
            this.isPmx = isPmx;
            if (isPmx)
            {
                pmx = connect.Pmx.GetCurrentState();
            }
            else
            {
                pmd = connect.Pmd.GetCurrentStateEx();
            }
        }

        /// <summary>
        /// モデルを作成する関数。
        /// </summary>
        /// <param name="init">モデル作成で必要な情報が格納されたプロパティ</param>
        /// <param name="anchors">制御点</param>
        /// <param name="update">作成モデルの微調整のためのプロパティ</param>
        public void InitializeModel(AMPInitialize init, IPEVector3[,] anchors, AMPUpdate update)
        {
            // Three or more columns use the standard attached-model classes; one or two columns
            // use the Redun variants. For example, NumberColumn 2 selects PmxAttachedModelRedun
            // for PMX.
            if (init.NumberColumn >= 3)
            {
                // Hands over a Clone() of the snapshot instead of the snapshot object itself. The
                // stored pmx/pmd therefore remains available for a later InitializeModel.
                model = isPmx ? (IAttachedModel)new PmxAttachedModel((IPXPmx)pmx.Clone(), bdx, init, anchors, update)
                              : (IAttachedModel)new PmdAttachedModel((IPEXPmd)pmd.Clone(), bd, init, anchors, update);
            }
            else
            {
                model = isPmx ? (IAttachedModel)new PmxAttachedModelRedun((IPXPmx)pmx.Clone(), bdx, init, anchors, update)
                              : (IAttachedModel)new PmdAttachedModelRedun((IPEXPmd)pmd.Clone(), bd, init, anchors, update);
            }

            UpdateView();
        }

        /// <summary>
        /// 制御点を更新して、モデルを更新する関数。
        /// </summary>
        /// <param name="anchors">新しい制御点</param>
        /// <param name="update">作成モデルの微調整のためのプロパティ</param>
        public void SetAnchors(IPEVector3[,] anchors, AMPUpdate update = null)
        {
            // update defaults to null and is forwarded unchanged; the attached model decides how
            // to treat it.
            model.UpdateAnchors(anchors, update);

            UpdateView();
        }

        /// <summary>
        /// モデルの微調整のためのプロパティのみを更新する関数。
        /// </summary>
        /// <param name="update">作成モデルの微調整のためのプロパティ</param>
        public void UpdateParameters(AMPUpdate update)
        {
            model.UpdateParameter(update);

            UpdateView();
        }

        /// <summary>
        /// モデルを再構築するための関数。
        /// </summary>
        /// <param name="pmd">元とするモデル</param>
        /// <param name="retry">再構築する箇所など、プロパティ</param>
        public void RetryModel(IPEXPmd pmd, AMPRetry retry)
        {
            // Marks the PMD snapshot as current, so the next InitializeModel clones the pmd edited
            // here.
            isPmx = false;

            if (retry.RmBoneOffset >= 0)
            {
                // Bones are removed from the highest index down, so each RemoveAt leaves the lower
                // indices still to be removed in place. Bone 0 is never removed. Offset 0 with
                // count 5 removes indices 4, 3, 2 and 1. A negative offset skips bone removal.
                int start = (retry.RmBoneOffset == 0) ? 1 : retry.RmBoneOffset;
                for (int r = retry.RmBoneOffset + retry.RmBoneCount - 1; r >= start; r--)
                {
                    pmd.Bone.RemoveAt(r);
                }
            }
            if (retry.RmBodyOffset >= 0)
            {
                // Bodies offset through offset+count-1 are removed in descending order. A count of
                // zero removes nothing.
                for (int r = retry.RmBodyOffset + retry.RmBodyCount - 1; r >= retry.RmBodyOffset; r--)
                {
                    pmd.Body.RemoveAt(r);
                }
            }

            // Joints and side joints share one list, so the range with the higher offset is
            // removed first and the lower range's indices stay valid. If the ranges overlap, end
            // stops the first loop where the lower range ends, so no index is removed twice.
            // Example: joints 10–17 (offset 10, count 8) and side joints 15–20 (offset 15, count
            // 6) give end=18. That removes 20, 19, 18, then 17 down to 10.
            if (retry.RmJointOffset < retry.RmSideJointOffset)
            {
                // In this branch the joint offset is below the side offset, so a negative side
                // offset means both are negative and nothing is removed.
                if (retry.RmSideJointOffset >= 0)
                {
                    int end = (retry.RmSideJointOffset < (retry.RmJointOffset + retry.RmJointCount)) ?
                              (retry.RmJointOffset + retry.RmJointCount) : retry.RmSideJointOffset;
                    for (int r = retry.RmSideJointOffset + retry.RmSideJointCount - 1; r >= end; r--)
                    {
                        pmd.Joint.RemoveAt(r);
                    }

                    if (retry.RmJointOffset >= 0)
                    {
                        for (int r = retry.RmJointOffset + retry.RmJointCount - 1; r >= retry.RmJointOffset; r--)
                        {
                            pmd.Joint.RemoveAt(r);
                        }
                    }
                }
            }
            else
            {
                // Taken when the joint offset is at or above the side offset. With equal offsets
                // it still removes only the union of both ranges.
                if (retry.RmJointOffset >= 0)
                {
                    int end = (retry.RmJointOffset < (retry.RmSideJointOffset + retry.RmSideJointCount)) ?
                              (retry.RmSideJointOffset + retry.RmSideJointCount) : retry.RmJointOffset;
                    for (int r = retry.RmJointOffset + retry.RmJointCount - 1; r >= end; r--)
                    {
                        pmd.Joint.RemoveAt(r);
                    }

                    if (retry.RmSideJointOffset >= 0)
                    {
                        for (int r = retry.RmSideJointOffset + retry.RmSideJointCount - 1; r >= retry.RmSideJointOffset; r--)
                        {
                            pmd.Joint.RemoveAt(r);
                        }
                    }
                }
            }

            // The edited model becomes the new snapshot. It is pushed to the editor directly,
            // since UpdateView needs an attached model that may not exist yet.
            this.pmd = pmd;

            connect.Pmd.UpdateEx(pmd);
            connect.Form.UpdateList(UpdateObject.All);
            connect.View.PMDView.UpdateModel();
            connect.View.PMDView.UpdateView();
        }

        /// <summary>
        /// モデルを再構築するための関数。
        /// </summary>
        /// <param name="pmx">元とするモデル</param>
        /// <param name="retry">再構築する箇所など、プロパティ</param>
        public void RetryModel(IPXPmx pmx, AMPRetry retry)
        {
            // Marks the PMX snapshot as current for the next InitializeModel.
            isPmx = true;

            if (retry.RmBoneOffset >= 0)
            {
                // Same descending removal as the PMD overload; bone 0 is kept.
                int start = (retry.RmBoneOffset == 0) ? 1 : retry.RmBoneOffset;
                for (int r = retry.RmBoneOffset + retry.RmBoneCount - 1; r >= start; r--)
                {
                    pmx.Bone.RemoveAt(r);
                }
            }
            if (retry.RmBodyOffset >= 0)
            {
                for (int r = retry.RmBodyOffset + retry.RmBodyCount - 1; r >= retry.RmBodyOffset; r--)
                {
                    pmx.Body.RemoveAt(r);
                }
            }

            // Same ordering and overlap clamp as the PMD overload, applied to the PMX joint list.
            if (retry.RmJointOffset < retry.RmSideJointOffset)
            {
                if (retry.RmSideJointOffset >= 0)
                {
                    int end = (retry.RmSideJointOffset < (retry.RmJointOffset + retry.RmJointCount)) ?
                              (retry.RmJointOffset + retry.RmJointCount) : retry.RmSideJointOffset;
                    for (int r = retry.RmSideJointOffset + retry.RmSideJointCount - 1; r >= end; r--)
                    {
                        pmx.Joint.RemoveAt(r);
                    }

                    if (retry.RmJointOffset >= 0)
                    {
                        for (int r = retry.RmJointOffset + retry.RmJointCount - 1; r >= retry.RmJointOffset; r--)
                        {
                            pmx.Joint.RemoveAt(r);
                        }
                    }
                }
            }
            else
            {
                if (retry.RmJointOffset >= 0)
                {
                    int end = (retry.RmJointOffset < (retry.RmSideJointOffset + retry.RmSideJointCount)) ?
                              (retry.RmSideJointOffset + retry.RmSideJointCount) : retry.RmJointOffset;
                    for (int r = retry.RmJointOffset + retry.RmJointCount - 1; r >= end; r--)
                    {
                        pmx.Joint.RemoveAt(r);
                    }

                    if (retry.RmSideJointOffset >= 0)
                    {
                        for (int r = retry.RmSideJointOffset + retry.RmSideJointCount - 1; r >= retry.RmSideJointOffset; r--)
                        {
                            pmx.Joint.RemoveAt(r);
                        }
                    }
                }
            }

            // Stores the edited PMX model as the snapshot, then writes it back with Pmx.Update and
            // refreshes the editor.
            this.pmx = pmx;

            connect.Pmx.Update(pmx);
            connect.Form.UpdateList(UpdateObject.All);
            connect.View.PMDView.UpdateModel();
            connect.View.PMDView.UpdateView();
        }
    }
}
