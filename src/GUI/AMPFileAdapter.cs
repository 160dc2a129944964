/*
 * Converts the editor's surface settings between the AMPInitialize, AMPUpdate and AMPRetry objects
 * and a flat form held in public fields, and reads and writes that form as XML with XmlSerializer.
 * Constructors copy settings in through private set-only properties, and the Get methods copy them
 * back out. Anchors are kept as a jagged Vector3 array because XmlSerializer does not handle
 * multidimensional arrays. Save writes a whole file, while each SavePart method reloads an
 * existing file, replaces one group of fields and writes it back. InvalidDataRelation checks that
 * the anchor grid fits the curve builders.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SlimDX;
using System.Xml.Serialization;

namespace PMDESurfaceEditor.GUI
{
    /// <summary>
    /// ファイルに保存するFrameAnchorのアダプタクラス定義です。
    /// </summary>
    public class AMPFileAdapter
    {
        /// <summary>
        /// エラー：データの整合性がありません。
        /// </summary>
        public const string INVALID_DATA_RELATION = "データの整合性がありません。制御点と曲面の設定を見直してください。";

        /// <summary>
        /// XmlSerializer writes these public fields; curve builders are kept as FACurveBuilder
        /// values and turned back into builders with Origin.
        /// </summary>
        public FAInitialize init;
        public FAUpdate update;

        /// <summary>
        /// The first index runs over column anchors and the second over row anchors, as
        /// InvalidDataRelation checks and as AnchoredCylinder and AnchoredPlate read them.
        /// </summary>
        public Vector3[][] anchors;

        public FARetry retry;

        /// <summary>
        /// Vertex indices as given by the caller; this class only copies and stores them.
        /// </summary>
        public int[] selectedVertices;

        /// <summary>
        /// AMPInitializが設定された設定を生成する。
        /// </summary>
        /// <returns></returns>
        public AMPInitialize GetAmpInitialize()
        {
            AMPInitialize ret = new AMPInitialize()
            {
                NumberRow = this.init.NumberRow,
                NumberColumn = this.init.NumberColumn,
                JointedBoneIndex = this.init.JointedBoneIndex,
                JointedBodyIndex = this.init.JointedBodyIndex,
                EnableJointedWeight = this.init.EnableJointedWeight,
                HeaderBone =this.init. HeaderBone,
                HeaderBody = this.init.HeaderBody,
                HeaderJoint = this.init.HeaderJoint,
                HeaderSideJoint = this.init.HeaderSideJoint,
                HeaderEBone = this.init.HeaderEBone,
                HeaderEBody = this.init.HeaderEBody,
                HeaderEJoint = this.init.HeaderEJoint,
                HeaderESideJoint = this.init.HeaderESideJoint,
                EnableSideJoint = this.init.EnableSideJoint,
                IsOpen = this.init.IsOpen,
                BonePos = this.init.BonePos,
                FrameBoneIndex = this.init.FrameBoneIndex
            };
            // Origin creates a new builder for each stored value, so the returned settings get
            // fresh builder objects.
            ret.CurveBuilderRow = this.init.CurveBuilderRow.Origin();
            ret.CurveBuilderColumn = this.init.CurveBuilderColumn.Origin();
            return ret;
        }
        /// <summary>
        /// AMPUpdateが設定された設定を生成する。
        /// </summary>
        /// <returns></returns>
        public AMPUpdate GetAMPUpdate()
        {
            // Body
            AMPUpdate ret = new AMPUpdate()
            {
                BaseBody = (AMPBody)this.update.BaseBody.Clone(),
                BaseLnBody = (AMPBody)this.update.BaseLnBody.Clone(),
                BaseJoint = (AMPJoint)this.update.BaseJoint.Clone(),
                BaseLnJoint = (AMPJoint)this.update.BaseLnJoint.Clone(),
                BaseSideJoint = (AMPJoint)this.update.BaseSideJoint.Clone(),
                BaseLnSideJoint = (AMPJoint)this.update.BaseLnSideJoint.Clone(),
                BodyLerp = this.update.BodyLerp,
                JointLerp = this.update.JointLerp,
                SideJointLerp = this.update.SideJointLerp,
                BodyMultPlusX = this.update.BodyMultPlusX,
                BodyMultPlusY = this.update.BodyMultPlusY,
                WeightRate = this.update.WeightRate,
                WeightType = this.update.WeightType
            };
            return ret;
        }
        /// <summary>
        /// アンカーの配列を作成する
        /// </summary>
        /// <returns></returns>
        public PEPlugin.Pmd.IPEVector3[,] GetAnchors()
        {
            // Returns null when there is no grid or its first row is missing. Otherwise the result
            // has anchors.Count() rows, each as long as the first row.
            if (this.anchors == null) return null;
            if (this.anchors[0] == null) return null;

            int i, j;
            int l1 = this.anchors.Count();
            int l2 = this.anchors[0].Count();
            PEPlugin.SDX.V3[,] ret = new PEPlugin.SDX.V3[l1, l2];
            for (i = 0; i < l1; i++)
            {
                for (j = 0; j < l2; j++)
                {
                    // Each Vector3 is cast to PEPlugin.SDX.V3, the concrete type held in the
                    // returned IPEVector3 array.
                    ret[i, j] = (PEPlugin.SDX.V3)this.anchors[i][j];
                }
            }
            return ret;
        }

        /// <summary>
        /// Private and set-only, so XmlSerializer, which handles only public members, does not
        /// write it. The constructors use it to copy an AMPInitialize into init, which must already
        /// exist.
        /// </summary>
        private AMPInitialize AMPInitialize
        {
            set
            {
                this.init.NumberRow = value.NumberRow;
                this.init.NumberColumn = value.NumberColumn;
                this.init.JointedBoneIndex = value.JointedBoneIndex;
                this.init.JointedBodyIndex = value.JointedBodyIndex;
                this.init.EnableJointedWeight = value.EnableJointedWeight;
                this.init.HeaderBone = value.HeaderBone;
                this.init.HeaderBody = value.HeaderBody;
                this.init.HeaderJoint = value.HeaderJoint;
                this.init.HeaderSideJoint = value.HeaderSideJoint;
                this.init.HeaderEBone = value.HeaderEBone;
                this.init.HeaderEBody = value.HeaderEBody;
                this.init.HeaderEJoint = value.HeaderEJoint;
                this.init.HeaderESideJoint = value.HeaderESideJoint;
                this.init.EnableSideJoint = value.EnableSideJoint;
                this.init.IsOpen = value.IsOpen;
                this.init.BonePos = value.BonePos;
                this.init.FrameBoneIndex = value.FrameBoneIndex;


                // Builders are stored by kind through ToFA; a builder of an unlisted type is
                // recorded as BezierCurve4.
                this.init.CurveBuilderRow = value.CurveBuilderRow.ToFA();
                this.init.CurveBuilderColumn = value.CurveBuilderColumn.ToFA();
            }
        }
        private AMPUpdate AMPUpdate
        {
            set
            {
                // Keeps the results of Clone, cast back to AMPBody and AMPJoint, instead of the
                // objects held by value.
                this.update.BaseBody = (AMPBody)value.BaseBody.Clone();
                this.update.BaseLnBody = (AMPBody)value.BaseLnBody.Clone();
                this.update.BaseJoint = (AMPJoint)value.BaseJoint.Clone();
                this.update.BaseLnJoint = (AMPJoint)value.BaseLnJoint.Clone();
                this.update.BaseSideJoint = (AMPJoint)value.BaseSideJoint.Clone();
                this.update.BaseLnSideJoint = (AMPJoint)value.BaseLnSideJoint.Clone();
                this.update.BodyLerp = value.BodyLerp;
                this.update.JointLerp = value.JointLerp;
                this.update.SideJointLerp = value.SideJointLerp;
                this.update.BodyMultPlusX = value.BodyMultPlusX;
                this.update.BodyMultPlusY = value.BodyMultPlusY;
                this.update.WeightRate = value.WeightRate;
                this.update.WeightType = value.WeightType;
            }
        }

        /// <summary>
        /// AMPRetryが設定された設定を生成する。
        /// </summary>
        /// <returns></returns>
        public AMPRetry GetAMPRetry()
        {
            AMPRetry ret = new AMPRetry()
            {
                RmBoneOffset = this.retry.RmBoneOffset,
                RmBoneCount = this.retry.RmBoneCount,
                RmBodyOffset = this.retry.RmBodyOffset,
                RmBodyCount = this.retry.RmBodyCount,
                RmJointOffset = this.retry.RmJointOffset,
                RmJointCount = this.retry.RmJointCount,
                RmSideJointOffset = this.retry.RmSideJointOffset,
                RmSideJointCount = this.retry.RmSideJointCount
            };
            return ret;
        }
        /// <summary>
        /// Private and set-only like AMPInitialize, and it needs retry to exist; each constructor
        /// that uses it creates retry before the assignment.
        /// </summary>
        private AMPRetry AMPRetry
        {
            set
            {
                this.retry.RmBoneOffset = value.RmBoneOffset;
                this.retry.RmBoneCount = value.RmBoneCount;
                this.retry.RmBodyOffset = value.RmBodyOffset;
                this.retry.RmBodyCount = value.RmBodyCount;
                this.retry.RmJointOffset = value.RmJointOffset;
                this.retry.RmJointCount = value.RmJointCount;
                this.retry.RmSideJointOffset = value.RmSideJointOffset;
                this.retry.RmSideJointCount = value.RmSideJointCount;
            }
        }

        /// <summary>
        /// Leaves every field null; the file-reading constructor uses it only as a placeholder that
        /// deserialization replaces.
        /// </summary>
        private AMPFileAdapter() { }

        /// <summary>
        /// Builds a full snapshot. init and update are created before the property setters copy
        /// into them, the anchor grid is converted to a jagged array of the same shape, and the
        /// selected indices are copied into a new array.
        /// </summary>
        public AMPFileAdapter(AMPInitialize pinit, AMPUpdate pupdate, PEPlugin.Pmd.IPEVector3[,] panchors, AMPRetry retry, int[] selVertices)
        {
            int i, j;
            int l1 = panchors.GetLength(0);
            int l2 = panchors.GetLength(1);
            this.init = new FAInitialize();
            this.update = new FAUpdate();
            this.AMPInitialize = pinit;
            this.AMPUpdate = pupdate;
            this.anchors = new Vector3[l1][];
            for (i = 0; i < l1; i++)
            {
                this.anchors[i] = new Vector3[l2];
                for (j = 0; j < l2; j++)
                {
                    this.anchors[i][j] = (Vector3)(PEPlugin.SDX.V3)panchors[i, j];
                }
            }
            this.retry = new FARetry();
            this.selectedVertices = new int[selVertices.Count()];
            selVertices.CopyTo(this.selectedVertices, 0);
            this.AMPRetry = retry;
        }
        /// <summary>
        /// Leaves retry and selectedVertices null, so a file saved from this instance carries no
        /// retry or selection data.
        /// </summary>
        public AMPFileAdapter(AMPInitialize pinit, AMPUpdate pupdate, PEPlugin.Pmd.IPEVector3[,] panchors)
        {
            int i, j;
            int l1 = panchors.GetLength(0);
            int l2 = panchors.GetLength(1);
            this.init = new FAInitialize();
            this.update = new FAUpdate();
            this.AMPInitialize = pinit;
            this.AMPUpdate = pupdate;
            this.anchors = new Vector3[l1][];
            for (i = 0; i < l1; i++)
            {
                this.anchors[i] = new Vector3[l2];
                for (j = 0; j < l2; j++)
                {
                    this.anchors[i][j] = (Vector3)(PEPlugin.SDX.V3)panchors[i, j];
                }
            }
        }
        /// <summary>
        /// Holds only retry data and selected vertices. With anchors null, InvalidDataRelation
        /// reports a mismatch and Save throws, so this form suits SavePartRetryIndex and
        /// SavePartSelectedVertices.
        /// </summary>
        public AMPFileAdapter(AMPRetry retry, int[] selVertices)
        {
            this.retry = new FARetry();
            this.selectedVertices = new int[selVertices.Count()];
            selVertices.CopyTo(this.selectedVertices, 0);
            this.AMPRetry = retry;
        }
        /// <summary>
        /// A constructor cannot replace this, so the file is deserialized into a separate instance
        /// whose fields are then copied over. The file must exist, and a document containing a DTD
        /// is rejected, with no external resources resolved.
        /// </summary>
        public AMPFileAdapter(string filepath)
        {
            AMPFileAdapter ap = new AMPFileAdapter();
            XmlSerializer serializer = new XmlSerializer(typeof(PMDESurfaceEditor.GUI.AMPFileAdapter));
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings()
            {
                DtdProcessing = System.Xml.DtdProcessing.Prohibit,
                XmlResolver = null
            };
            using (System.IO.FileStream fs = new System.IO.FileStream(filepath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(fs, settings))
            {
                ap = (AMPFileAdapter)serializer.Deserialize(reader);
            }
            this.init = ap.init;
            this.update = ap.update;
            this.anchors = ap.anchors;
            this.retry = ap.retry;
            this.selectedVertices = ap.selectedVertices;
        }

        /// <summary>
        /// インスタンスの持つ値がくい違っていないか
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static bool InvalidDataRelation(AMPFileAdapter a)
        {
            // Returns true for a mismatch; a missing grid or missing first row counts as one.
            if (a.anchors == null) return true;
            if (a.anchors[0] == null) return true;

            int a1 = a.anchors.Count();
            int a2 = a.anchors[0].Count();

            // Expects one anchor row per column anchor, and in each row as many anchors as the row
            // builder takes, minus one when the surface is closed because the closed surface
            // repeats the first anchor itself; a five-anchor row builder with IsOpen false expects
            // four per row.
            int c1 = a.init.CurveBuilderColumn.Origin().NAnchor;
            int c2 = a.init.CurveBuilderRow.Origin().NAnchor;
            if (!(a.init.IsOpen)) c2--;

            return a1 != c1 || a2 != c2;
        }
        /// <summary>
        /// インスタンスの持つ値がくい違っていないか
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static bool InvalidDataRelation(AMPInitialize init, AMPFileAdapter a)
        {
            if (a.anchors == null) return true;
            if (a.anchors[0] == null) return true;

            int a1 = a.anchors.Count();
            int a2 = a.anchors[0].Count();

            // Here the builders come from the given init instead of the file's stored enum values,
            // and null builders count as a mismatch.
            if (init.CurveBuilderRow == null) return true;
            if (init.CurveBuilderColumn == null) return true;

            int c1 = init.CurveBuilderColumn.NAnchor;
            int c2 = init.CurveBuilderRow.NAnchor;
            if (!(init.IsOpen)) c2--;

            return a1 != c1 || a2 != c2;
        }
        
        public void Save(string filepath)
        {
            // Refuses to write when the grid and curve settings disagree; FileMode.Create then
            // replaces any existing content.
            if (InvalidDataRelation(this)) throw new Exception(INVALID_DATA_RELATION);

            XmlSerializer serializer = new XmlSerializer(typeof(PMDESurfaceEditor.GUI.AMPFileAdapter));
            using (System.IO.FileStream fs = new System.IO.FileStream(filepath, System.IO.FileMode.Create))
            {
                serializer.Serialize(fs, this);
            }
        }
        /// <summary>
        /// Like every SavePart method, this loads the existing file, which must exist, overwrites
        /// one group of fields from this instance and writes the result back to the same path.
        /// </summary>
        public void SavePartMain(string filepath)
        {
            AMPFileAdapter ap = new AMPFileAdapter(filepath);
            ap.init.NumberRow = this.init.NumberRow;
            ap.init.NumberColumn = this.init.NumberColumn;
            ap.init.JointedBoneIndex = this.init.JointedBoneIndex;
            ap.init.JointedBodyIndex = this.init.JointedBodyIndex;
            ap.init.EnableJointedWeight = this.init.EnableJointedWeight;
            ap.init.HeaderBone = this.init.HeaderBone;
            ap.init.HeaderBody = this.init.HeaderBody;
            ap.init.HeaderJoint = this.init.HeaderJoint;
            ap.init.HeaderSideJoint = this.init.HeaderSideJoint;
            ap.init.HeaderEBone = this.init.HeaderEBone;
            ap.init.HeaderEBody = this.init.HeaderEBody;
            ap.init.HeaderEJoint = this.init.HeaderEJoint;
            ap.init.HeaderESideJoint = this.init.HeaderESideJoint;
            ap.init.EnableSideJoint = this.init.EnableSideJoint;
            ap.init.IsOpen = this.init.IsOpen;
            // Builders and IsOpen change here, so the merged data is checked against the file's
            // stored anchors before writing. BonePos and FrameBoneIndex are left to SavePartPrm
            // and SavePartBone.
            ap.init.CurveBuilderRow = this.init.CurveBuilderRow;
            ap.init.CurveBuilderColumn = this.init.CurveBuilderColumn;
            if (InvalidDataRelation(ap)) throw new Exception(INVALID_DATA_RELATION);
            
            XmlSerializer serializer = new XmlSerializer(typeof(PMDESurfaceEditor.GUI.AMPFileAdapter));
            using (System.IO.FileStream fs = new System.IO.FileStream(filepath, System.IO.FileMode.Create))
            {
                serializer.Serialize(fs, ap);
            }
        }
        public void SavePartAnchor(string filepath)
        {
            AMPFileAdapter ap = new AMPFileAdapter(filepath);
            // The new anchors are checked against the builder settings already in the file.
            ap.anchors = this.anchors;
            if (InvalidDataRelation(ap)) throw new Exception(INVALID_DATA_RELATION);
            
            XmlSerializer serializer = new XmlSerializer(typeof(PMDESurfaceEditor.GUI.AMPFileAdapter));
            using (System.IO.FileStream fs = new System.IO.FileStream(filepath, System.IO.FileMode.Create))
            {
                serializer.Serialize(fs, ap);
            }
        }
        public void SavePartPrm(string filepath)
        {
            AMPFileAdapter ap = new AMPFileAdapter(filepath);
            ap.init.BonePos = this.init.BonePos;
            ap.init.FrameBoneIndex = this.init.FrameBoneIndex;
            // Replaces the whole update block, along with the two bone fields of init. No relation
            // check is made, since neither anchors nor builders change.
            ap.update = this.update;

            XmlSerializer serializer = new XmlSerializer(typeof(PMDESurfaceEditor.GUI.AMPFileAdapter));
            using (System.IO.FileStream fs = new System.IO.FileStream(filepath, System.IO.FileMode.Create))
            {
                serializer.Serialize(fs, ap);
            }
        }
        public void SavePartBone(string filepath)
        {
            AMPFileAdapter ap = new AMPFileAdapter(filepath);
            ap.init.BonePos = this.init.BonePos;
            ap.init.FrameBoneIndex = this.init.FrameBoneIndex;
            // Unlike SavePartPrm, this replaces only the two weight fields of update.
            ap.update.WeightRate = this.update.WeightRate;
            ap.update.WeightType = this.update.WeightType;

            XmlSerializer serializer = new XmlSerializer(typeof(PMDESurfaceEditor.GUI.AMPFileAdapter));
            using (System.IO.FileStream fs = new System.IO.FileStream(filepath, System.IO.FileMode.Create))
            {
                serializer.Serialize(fs, ap);
            }
        }
        public void SavePartBody(string filepath)
        {
            AMPFileAdapter ap = new AMPFileAdapter(filepath);
            // Copies only the body fields of update; joint fields in the file stay as they were.
            ap.update.BaseBody = this.update.BaseBody;
            ap.update.BaseLnBody = this.update.BaseLnBody;
            ap.update.BodyLerp = this.update.BodyLerp;
            ap.update.BodyMultPlusX = this.update.BodyMultPlusX;
            ap.update.BodyMultPlusY = this.update.BodyMultPlusY;

            XmlSerializer serializer = new XmlSerializer(typeof(PMDESurfaceEditor.GUI.AMPFileAdapter));
            using (System.IO.FileStream fs = new System.IO.FileStream(filepath, System.IO.FileMode.Create))
            {
                serializer.Serialize(fs, ap);
            }
        }
        public void SavePartJoint(string filepath)
        {
            AMPFileAdapter ap = new AMPFileAdapter(filepath);
            // Only the main joint fields; side joint fields are written by SavePartSideJoint.
            ap.update.BaseJoint = this.update.BaseJoint;
            ap.update.BaseLnJoint = this.update.BaseLnJoint;
            ap.update.JointLerp = this.update.JointLerp;

            XmlSerializer serializer = new XmlSerializer(typeof(PMDESurfaceEditor.GUI.AMPFileAdapter));
            using (System.IO.FileStream fs = new System.IO.FileStream(filepath, System.IO.FileMode.Create))
            {
                serializer.Serialize(fs, ap);
            }
        }
        public void SavePartSideJoint(string filepath)
        {
            AMPFileAdapter ap = new AMPFileAdapter(filepath);
            ap.update.BaseSideJoint = this.update.BaseSideJoint;
            ap.update.BaseLnSideJoint = this.update.BaseLnSideJoint;
            ap.update.SideJointLerp = this.update.SideJointLerp;

            XmlSerializer serializer = new XmlSerializer(typeof(PMDESurfaceEditor.GUI.AMPFileAdapter));
            using (System.IO.FileStream fs = new System.IO.FileStream(filepath, System.IO.FileMode.Create))
            {
                serializer.Serialize(fs, ap);
            }
        }
        public void SavePartRetryIndex(string filepath)
        {
            AMPFileAdapter ap = new AMPFileAdapter(filepath);
            // Replaces the retry block as a whole, so if this instance has no retry data the file
            // loses its own.
            ap.retry = this.retry;

            XmlSerializer serializer = new XmlSerializer(typeof(PMDESurfaceEditor.GUI.AMPFileAdapter));
            using (System.IO.FileStream fs = new System.IO.FileStream(filepath, System.IO.FileMode.Create))
            {
                serializer.Serialize(fs, ap);
            }
        }
        public void SavePartSelectedVertices(string filepath)
        {
            AMPFileAdapter ap = new AMPFileAdapter(filepath);
            // Stores this instance's array; a null selection drops the stored one from the file.
            ap.selectedVertices = this.selectedVertices;

            XmlSerializer serializer = new XmlSerializer(typeof(PMDESurfaceEditor.GUI.AMPFileAdapter));
            using (System.IO.FileStream fs = new System.IO.FileStream(filepath, System.IO.FileMode.Create))
            {
                serializer.Serialize(fs, ap);
            }
        }
    }
}
