/*
 * Plain public fields holding the initialization settings that AMPFileAdapter copies to and from
 * AMPInitialize and writes as XML, with the row and column builders stored as FACurveBuilder
 * values.
 */
namespace PMDESurfaceEditor.GUI
{
    /// <summary>
    /// ファイルに保存するFrameAnchor設定の初期化時に変更する要素をまとめたクラス定義です。
    /// </summary>
    public class FAInitialize
    {
        public int NumberRow;
        public int NumberColumn;
        public int JointedBoneIndex;
        public int JointedBodyIndex;
        public int FrameBoneIndex;
        public bool EnableJointedWeight;
        public string HeaderBone;
        public string HeaderBody;
        public string HeaderJoint;
        public string HeaderSideJoint;
        public string HeaderEBone;
        public string HeaderEBody;
        public string HeaderEJoint;
        public string HeaderESideJoint;
        /// <summary>
        /// When false, InvalidDataRelation expects each anchor row to hold one fewer anchor than
        /// the row builder takes.
        /// </summary>
        public bool IsOpen;
        public FACurveBuilder CurveBuilderRow;
        public FACurveBuilder CurveBuilderColumn;
        public bool[] EnableSideJoint;
        public BonePosProperty BonePos;
    }
}
