/*
 * Update-time settings that AMPFileAdapter copies to and from AMPUpdate, grouped so that
 * SavePartBody, SavePartJoint, SavePartSideJoint and SavePartBone each replace only their own
 * fields in a saved file.
 */
namespace PMDESurfaceEditor.GUI
{
    /// <summary>
    /// ファイルに保存するFrameAnchor設定の更新時に変更する要素をまとめたクラス定義です。
    /// </summary>
    public class FAUpdate
    {
        public WeightRateProperty WeightRate;
        public WeightTypeProperty WeightType;

        public AMPBody BaseBody;
        public AMPBody BaseLnBody;
        public bool BodyMultPlusX;
        public bool BodyMultPlusY;
        public EnableBodyLerp BodyLerp;
        
        public AMPJoint BaseJoint;
        public AMPJoint BaseLnJoint;
        public EnableJointLerp JointLerp;

        public AMPJoint BaseSideJoint;
        public AMPJoint BaseLnSideJoint;
        public EnableJointLerp SideJointLerp;
    }
}
