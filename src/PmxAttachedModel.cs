/*
 * Builds the same grid of bones, rigid bodies, joints and side joints as the PMD version, but
 * inside a PMX model and with English names for bodies and joints. The constructor creates and
 * links every object first. It then appends them to the model's lists in blocks and wraps each in
 * a PMX adapter kept in the base class arrays. After recording each block's offset and count for
 * later removal, it applies anchors and parameters. UpdateModel sends the edited model back to the
 * host through the connector.
 */
using System;
using System.Collections.Generic;

using PEPlugin;
using PEPlugin.Pmd;
using PEPlugin.Pmx;

namespace PMDESurfaceEditor {
public class PmxAttachedModel : AttachedModel {

	IPXPmx pmx;

	////////////////////////////////
	// Initializer /////////////////

	public PmxAttachedModel(IPXPmx pmx,
		IPXPmxBuilder bd, AMPInitialize init, IPEVector3[,] anchors, AMPUpdate update) : base(init, anchors, update) {
		this.pmx = pmx;

		// template
		var bs = pmx.Bone;
		var bds = pmx.Body;
		var js = pmx.Joint;
		var vs = pmx.Vertex;

		var bones = new IPXBone[nrow, nclm];
		var bodies = new IPXBody[nrow - 1, nclm];
		var joints = new IPXJoint[nrow - 1, nclm];
		var sideJoints = new IPXJoint[nrow - 1, nsjclm];

		// initialize
		var jointedBone = (init.JointedBoneIndex >= 0 && init.JointedBoneIndex < bs.Count) ? bs[init.JointedBoneIndex] : null;
		var jointedBody = (init.JointedBodyIndex >= 0 && init.JointedBodyIndex < bds.Count) ? bds[init.JointedBodyIndex] : null;
		for (var s = 0; s < nclm; s++) {
			for (var r = 0; r < nrow; r++) {
				// bone
				var bone = bd.Bone();
				bone.Name = init.GetBoneName(r, s);
				bone.NameE = init.GetBoneNameE(r, s);
				// Every bone starts as a rotate bone; the last one in each column is switched to
				// invisible after its column is built.
				bone.SetPMDBoneKind(BoneKind.Rotate);

				if (r > 0) {
					bone.Parent = bones[r - 1, s];
					bones[r - 1, s].ToBone = bone;
				} else {
					// The first row hangs from the jointed bone, or has no parent when
					// JointedBoneIndex was out of range.
					bone.Parent = jointedBone;
				}
				bones[r, s] = bone;
			}
			bones[nrow - 1, s].ToBone = null;
			bones[nrow - 1, s].SetPMDBoneKind(BoneKind.Invisible);
		}
		for (var r = 0; r < nrow - 1; r++) {
			for (var s = 0; s < nclm; s++) {
				// body
				var body = bd.Body();
				body.Name = init.GetBodyName(r, s);
				body.NameE = init.GetBodyNameE(r, s);
				body.Bone = bones[r, s];
				bodies[r, s] = body;

				// joint
				var joint = bd.Joint();
				joint.Name = init.GetJointName(r, s);
				joint.NameE = init.GetJointNameE(r, s);
				if (r > 0)
					joint.BodyA = bodies[r - 1, s];
				else
					joint.BodyA = jointedBody;
				joint.BodyB = bodies[r, s];
				joints[r, s] = joint;
			}
		}
		for (var r = 0; r < nrow - 1; r++) {
			for (var s = 0; s < nsjclm; s++) {
				var joint = bd.Joint();
				joint.Name = init.GetSideJointName(r, s);
				joint.NameE = init.GetSideJointNameE(r, s);
				joint.BodyA = bodies[r, s];
				if (s < nclm - 1)
					joint.BodyB = bodies[r, s + 1];
				else
					joint.BodyB = bodies[r, 0];
				sideJoints[r, s] = joint;
			}
		}

		// import
		for (var r = 0; r < nrow; r++) {
			for (var s = 0; s < nclm; s++) {
				// bone
				bs.Add(bones[r, s]);
				ibone[r, s] = new PmxAdapterBone(bones[r, s]);
			}
		}

		// Add Bone to boneFrame (ex)
		if (init.FrameBoneIndex >= 0 && init.FrameBoneIndex < pmx.Node.Count) {
			for (var r = 0; r < nrow; r++) {
				for (var s = 0; s < nclm; s++) {
					pmx.Node[init.FrameBoneIndex].Items.Add(
						 bd.BoneNodeItem(bones[r, s]));
				}
			}
		}

		for (var r = 0; r < nrow - 1; r++) {
			for (var s = 0; s < nclm; s++) {
				// body
				bds.Add(bodies[r, s]);
				ibody[r, s] = new PmxAdapterBody(bodies[r, s]);

				// joint
				js.Add(joints[r, s]);
				ijoint[r, s] = new PmxAdapterJoint(joints[r, s]);
			}
		}
		var cnt = 0;
		for (var r = 0; r < nrow - 1; r++) {
			if (init.EnableSideJoint[r]) {
				for (var s = 0; s < nsjclm; s++) {
					js.Add(sideJoints[r, s]);
				}
				cnt++;
			}
			for (var s = 0; s < nsjclm; s++) {
				isideJoint[r, s] = new PmxAdapterJoint(sideJoints[r, s]);
			}
		}

		// vertex
		ivertex = new IAdapterVertex[vs.Count];
		for (var i = 0; i < vs.Count; i++) {
			ivertex[i] = new PmxAdapterVertex(vs[i]);
		}

		// jointed Bone ( for extra bones )
		this.jointedBone = (jointedBone != null) ? new PmxAdapterBone(bs[init.JointedBoneIndex]) : null;

		// Retry ( Remove List )
		retry = new AMPRetry();

		retry.RmBoneOffset = bs.IndexOf(bones[0, 0]);
		retry.RmBoneCount  = nrow * nclm;
		retry.RmBodyOffset = bds.IndexOf(bodies[0, 0]);
		retry.RmBodyCount  = (nrow - 1) * nclm;
		retry.RmJointOffset = js.IndexOf(joints[0, 0]);
		retry.RmJointCount  = (nrow - 1) * nclm;
		int sj;
		for (sj = 0; sj < nrow - 1; sj++) {
			if (init.EnableSideJoint[sj]) break;
		}
		retry.RmSideJointOffset = (sj >= nrow - 1) ? -1 : js.IndexOf(sideJoints[sj, 0]);
		// Counts only rows with side joints enabled: with 2 enabled rows and nsjclm 5, 10 joints
		// are recorded for removal.
		retry.RmSideJointCount  = cnt * nsjclm;

		// Update anchors and parameter
		UpdateAnchors(anchors, null);
		UpdateParameter(update);
	}

	////////////////////////////////
	// Public Method ///////////////

	public override void UpdateModel(IPEConnector connect) {
		connect.Pmx.Update(pmx);
	}
}
}
