/*
 * Offset and count fields, copied one for one to and from AMPRetry by AMPFileAdapter and saved as
 * a group by SavePartRetryIndex.
 */
namespace PMDESurfaceEditor.GUI
{
    /// <summary>
    /// ファイルに保存するFrameAnchor設定のRetry|Cancel時に変更する要素をまとめたクラス定義です。
    /// </summary>
    public class FARetry
    {
        public int RmBoneOffset;
        public int RmBoneCount;
        public int RmBodyOffset;
        public int RmBodyCount;
        public int RmJointOffset;
        public int RmJointCount;
        public int RmSideJointOffset;
        public int RmSideJointCount;
    }
}
