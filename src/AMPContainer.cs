/*
 * Holds the settings objects passed between the editor form and the model builders. AMPInitialize
 * carries what first creation needs: grid size, parent indices, curve builders, side-joint
 * switches and the name headers. It also builds element names as header, '_', row, '_', column.
 * AMPUpdate carries the weighting choice, the base body and joint settings, and the interpolation
 * switches used when an already built model is adjusted. AMPRetry carries offset/count ranges of
 * existing elements to delete before a rebuild. AMPBody and AMPJoint group per-element physics
 * values and can be cloned. No class here validates its fields; the default values are filled in
 * by MainController.GetDefaultInitProp and GetDefaultUpdateProp.
 */
using System;
using System.Text;
using SlimDX;

using PEPlugin.Pmd;


namespace PMDESurfaceEditor
{
    /// <summary>
    /// モデル作成プロパティを格納するクラス
    /// </summary>
    public class AMPInitialize
    {
        /// <summary>制御情報の最低行数</summary>
        public const int MIN_NUM_ROW = 2;
        /// <summary>制御情報の最低列数</summary>
        public const int MIN_NUM_COLUMN = 1;
        /// <summary>接尾辞付き単数ボーン名規定値</summary>
        public const string HEADER_BONE = "スカート";
        /// <summary>接尾辞付き単数剛体名規定値</summary>
        public const string HEADER_BODY = "スカート";
        /// <summary>接尾辞付き単数ジョイント名規定値</summary>
        public const string HEADER_JOINT = "スカート";
        /// <summary>接尾辞付き単数横ジョイント名規定値</summary>
        public const string HEADER_SIDE_JOINT = "スカート横";
        /// <summary>接尾辞付き単数ボーン英名規定値</summary>
        public const string HEADER_E_BONE = "Skirt";
        /// <summary>接尾辞付き単数剛体英名規定値</summary>
        public const string HEADER_E_BODY = "Skirt";
        /// <summary>接尾辞付き単数ジョイント英名規定値</summary>
        public const string HEADER_E_JOINT = "Skirt";
        /// <summary>接尾辞付き単数横ジョイント英名規定値</summary>
        public const string HEADER_E_SIDE_JOINT = "SkirtSide";

        /// <summary>名前と数値の区切り文字</summary>
        public const char DELIMITER = '_';

        /// <summary>(+x方向の)行数</summary>
        public int NumberRow;
        /// <summary>(+z方向の)列数</summary>
        public int NumberColumn;
        /// <summary>関連する親ボーンのindex</summary>
        public int JointedBoneIndex;
        /// <summary>関連する親剛体のindex</summary>
        public int JointedBodyIndex;
        /// <summary>新規生成ボーンの接続先</summary>
        public int FrameBoneIndex;
        /// <summary>親ボーン・剛体の選択状態</summary>
        public bool EnableJointedWeight;
        /// <summary>接尾辞付き単数ボーン名</summary>
        public string HeaderBone;
        /// <summary>接尾辞付き単数剛体名</summary>
        public string HeaderBody;
        /// <summary>接尾辞付き単数ジョイント名</summary>
        public string HeaderJoint;
        /// <summary>接尾辞付き単数横ジョイント名</summary>
        public string HeaderSideJoint;
        /// <summary>接尾辞付き単数ボーン英名</summary>
        public string HeaderEBone;
        /// <summary>接尾辞付き単数剛体英名</summary>
        public string HeaderEBody;
        /// <summary>接尾辞付き単数ジョイント英名</summary>
        public string HeaderEJoint;
        /// <summary>接尾辞付き単数横ジョイント英名</summary>
        public string HeaderESideJoint;
        /// <summary>(+x方向の)端が開いているか</summary>
        public bool IsOpen;
        /// <summary>行方向の制御曲線</summary>
        public CurveBuilder CurveBuilderRow;
        /// <summary>列方向の制御曲線</summary>
        public CurveBuilder CurveBuilderColumn;
        /// <summary>横ジョイントの生成状態</summary>
        public bool[] EnableSideJoint;
        /// <summary>自動選択状態の頂点</summary>
        public int[] SelectedVertices;
        /// <summary>ボーン位置のオプション</summary>
        public BonePosProperty BonePos;

        /// <summary>
        /// Index から新規生成ボーンの名前を取得する。
        /// </summary>
        /// <param name="r">行数</param>
        /// <param name="c">列数</param>
        /// <returns>生成されるボーンの名前</returns>
        public string GetBoneName(int r, int c)
        {
            // Joins the header, DELIMITER, row and column with no zero padding. Because of the
            // delimiters, r=1,c=12 and r=11,c=2 still give different names. A null header appends
            // nothing, so the name would start with the delimiter.
            return new StringBuilder().Append(HeaderBone).Append(DELIMITER).Append(r).Append(DELIMITER).Append(c).ToString();
        }

        /// <summary>
        /// Index から新規生成剛体の名前を取得する。
        /// </summary>
        /// <param name="r">行数</param>
        /// <param name="c">列数</param>
        /// <returns>生成される剛体の名前</returns>
        public string GetBodyName(int r, int c)
        {
            // Same header_r_c pattern as GetBoneName but with HeaderBody. The default bone and
            // body headers are the same string, so with defaults a bone and a body at the same (r,
            // c) get identical names.
            return new StringBuilder().Append(HeaderBody).Append(DELIMITER).Append(r).Append(DELIMITER).Append(c).ToString();
        }

        /// <summary>
        /// Index から新規生成ジョイントの名前を取得する。
        /// </summary>
        /// <param name="r">行数</param>
        /// <param name="c">列数</param>
        /// <returns>生成されるジョイントの名前</returns>
        public string GetJointName(int r, int c)
        {
            // Same pattern with HeaderJoint. By default it equals the bone and body headers, so
            // only the element kind separates these names from theirs.
            return new StringBuilder().Append(HeaderJoint).Append(DELIMITER).Append(r).Append(DELIMITER).Append(c).ToString();
        }

        /// <summary>
        /// Index から新規生成横ジョイントの名前を取得する。
        /// </summary>
        /// <param name="r">行数</param>
        /// <param name="c">列数</param>
        /// <returns>生成される横ジョイントの名前</returns>
        public string GetSideJointName(int r, int c)
        {
            // HeaderSideJoint's default differs from HeaderJoint's, so a side joint and a joint at
            // the same (r, c) get different names by default.
            return new StringBuilder().Append(HeaderSideJoint).Append(DELIMITER).Append(r).Append(DELIMITER).Append(c).ToString();
        }

        /// <summary>
        /// Index から新規生成ボーンの英名を取得する。
        /// </summary>
        /// <param name="r">行数</param>
        /// <param name="c">列数</param>
        /// <returns>生成されるボーンの英名</returns>
        public string GetBoneNameE(int r, int c)
        {
            // English-name counterpart of GetBoneName. With the default HeaderEBone,
            // GetBoneNameE(2, 5) returns "Skirt_2_5".
            return new StringBuilder().Append(HeaderEBone).Append(DELIMITER).Append(r).Append(DELIMITER).Append(c).ToString();
        }

        /// <summary>
        /// Index から新規生成剛体の英名を取得する。
        /// </summary>
        /// <param name="r">行数</param>
        /// <param name="c">列数</param>
        /// <returns>生成される剛体の英名</returns>
        public string GetBodyNameE(int r, int c)
        {
            // English body name with the same pattern. Its default header equals HeaderEBone's, so
            // the default bone and body English names coincide.
            return new StringBuilder().Append(HeaderEBody).Append(DELIMITER).Append(r).Append(DELIMITER).Append(c).ToString();
        }

        /// <summary>
        /// Index から新規生成ジョイントの英名を取得する。
        /// </summary>
        /// <param name="r">行数</param>
        /// <param name="c">列数</param>
        /// <returns>生成されるジョイントの英名</returns>
        public string GetJointNameE(int r, int c)
        {
            // English joint name. With defaults, GetJointNameE(0, 3) returns "Skirt_0_3".
            return new StringBuilder().Append(HeaderEJoint).Append(DELIMITER).Append(r).Append(DELIMITER).Append(c).ToString();
        }

        /// <summary>
        /// Index から新規生成横ジョイントの英名を取得する。
        /// </summary>
        /// <param name="r">行数</param>
        /// <param name="c">列数</param>
        /// <returns>生成される横ジョイントの英名</returns>
        public string GetSideJointNameE(int r, int c)
        {
            // English side-joint name. The default "SkirtSide" header gives "SkirtSide_0_3" for
            // (0, 3), distinct from the joint at the same position.
            return new StringBuilder().Append(HeaderESideJoint).Append(DELIMITER).Append(r).Append(DELIMITER).Append(c).ToString();
        }
    }

    /// <summary>
    /// モデル再構築プロパティを格納するクラス
    /// </summary>
    public class AMPUpdate
    {
        /// <summary>重みの効き</summary>
        public WeightRateProperty WeightRate;
        /// <summary>
        /// Deform weight type; GetDefaultUpdateProp sets BDEF2.
        /// </summary>
        public WeightTypeProperty WeightType;
        /// <summary>従来剛体のモデル作成用プロパティ</summary>
        public AMPBody BaseBody;
        /// <summary>全ての主剛体のモデル作成用プロパティ</summary>
        public AMPBody BaseLnBody;
        /// <summary>
        /// Both this flag and BodyMultPlusY are set to false by GetDefaultUpdateProp.
        /// </summary>
        public bool BodyMultPlusX;
        public bool BodyMultPlusY;
        /// <summary>剛体プロパティの補間設定</summary>
        public EnableBodyLerp BodyLerp;

        /// <summary>従来ジョイントのモデル作成用プロパティ</summary>
        public AMPJoint BaseJoint;
        /// <summary>従来ジョイントの主軸のモデル作成用プロパティ</summary>
        public AMPJoint BaseLnJoint;
        /// <summary>ジョイントプロパティの補間設定</summary>
        public EnableJointLerp JointLerp;

        /// <summary>従来横ジョイントのモデル作成用プロパティ</summary>
        public AMPJoint BaseSideJoint;
        /// <summary>従来横ジョイントの主軸のモデル作成用プロパティ</summary>
        public AMPJoint BaseLnSideJoint;
        /// <summary>横ジョイントプロパティの補間設定</summary>
        public EnableJointLerp SideJointLerp;

        /// <summary>
        /// Allocates all six body/joint settings objects, so callers such as GetDefaultUpdateProp
        /// can assign their fields directly without null checks. The weight enums and the three
        /// Lerp members are left at their defaults.
        /// </summary>
        public AMPUpdate()
        {
            BaseBody = new AMPBody();
            BaseLnBody = new AMPBody();
            BaseJoint = new AMPJoint();
            BaseLnJoint = new AMPJoint();
            BaseSideJoint = new AMPJoint();
            BaseLnSideJoint = new AMPJoint();
        }
    }

    /// <summary>
    /// モデル再構築における再構築箇所を指すプロパティを格納するクラス
    /// </summary>
    public class AMPRetry
    {
        /// <summary>再構築するボーンのオフセット</summary>
        public int RmBoneOffset;
        /// <summary>再構築するボーンの数</summary>
        public int RmBoneCount;
        /// <summary>再構築する剛体のオフセット</summary>
        public int RmBodyOffset;
        /// <summary>再構築する剛体の数</summary>
        public int RmBodyCount;
        /// <summary>再構築するジョイントのオフセット</summary>
        public int RmJointOffset;
        /// <summary>再構築するジョイントの数</summary>
        public int RmJointCount;
        /// <summary>再構築する横ジョイントのオフセット</summary>
        public int RmSideJointOffset;
        /// <summary>再構築する横ジョイントの数</summary>
        public int RmSideJointCount;
    }

    /// <summary>
    /// 再構築プロパティ内で剛体要素をまとめたクラス
    /// </summary>
    public class AMPBody : ICloneable
    {
        /// <summary>型</summary>
        public BodyBoxKind BoxKind;
        /// <summary>種類</summary>
        public BodyMode Mode;
        /// <summary>形状</summary>
        public Vector3 BoxSize;
        /// <summary>衝突判定グループ</summary>
        public int Group;
        /// <summary>衝突判定対象グループ</summary>
        public bool[] PassGroup;
        /// <summary>質量</summary>
        public float Mass;
        /// <summary>移動減衰</summary>
        public float PositionDamping;
        /// <summary>回転減衰</summary>
        public float RotationDamping;
        /// <summary>反発力</summary>
        public float Restitution;
        /// <summary>摩擦力</summary>
        public float Friction;

        /// <summary>
        /// Always starts with a 16-entry PassGroup. Clone and GetDefaultUpdateProp both loop over
        /// exactly 16 entries.
        /// </summary>
        public AMPBody()
        {
            PassGroup = new bool[16];
        }

        /// <summary>
        /// MemberwiseClone already copies the value fields, including the Vector3 BoxSize. Only the
        /// PassGroup array would be shared with the original, so it is replaced with a fresh array.
        /// </summary>
        public object Clone()
        {
            AMPBody body = (AMPBody)MemberwiseClone();
            body.PassGroup = new bool[16];
            // Assumes PassGroup holds at least 16 entries. Only the first 16 are carried into the
            // copy.
            for (int r = 0; r < 16; r++)
            {
                body.PassGroup[r] = this.PassGroup[r];
            }
            return body;
        }
    }

    /// <summary>
    /// 再構築プロパティ内でジョイント要素をまとめたクラス
    /// </summary>
    public class AMPJoint : ICloneable
    {
        /// <summary>移動制限上限</summary>
        public Vector3 Limit_MoveHigh;
        /// <summary>移動制限下限</summary>
        public Vector3 Limit_MoveLow;
        /// <summary>回転制限上限</summary>
        public Vector3 Limit_AngleHigh;
        /// <summary>回転制限下限</summary>
        public Vector3 Limit_AngleLow;
        /// <summary>移動バネ定数</summary>
        public Vector3 SpringConst_Move;
        /// <summary>回転バネ定数</summary>
        public Vector3 SpringConst_Rotate;

        /// <summary>
        /// Every field is a Vector3 struct, so a memberwise copy gives an object whose limits and
        /// spring constants can change without touching the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
