/*
 * Builds a grid of nrow by nclm bones inside an existing PMD model, with a rigid body for each
 * bone outside the last row. A joint chains each body to the one above it, and side joints link
 * neighbouring columns. The constructor first creates every object and wires the links, then
 * appends them to the model's lists and wraps each in a PMD adapter stored in the base class
 * arrays. It then records where each block landed for later removal and applies anchors and
 * parameters. UpdateModel pushes the edited model back to the host.
 */
using System;
using System.Collections.Generic;

using PEPlugin;
using PEPlugin.Pmd;

namespace PMDESurfaceEditor {
public class PmdAttachedModel : AttachedModel {

	IPEXPmd pmd;

	////////////////////////////////
	// Initializer /////////////////

	public PmdAttachedModel(IPEXPmd pmd,
		IPEShortBuilder bd, AMPInitialize init, IPEVector3[,] anchors, AMPUpdate update) : base(init, anchors, update) {
		this.pmd = pmd;

		// template
		var bs = pmd.Bone;
		var bds = pmd.Body;
		var js = pmd.Joint;
		var vs = pmd.Vertex;

		var bones = new IPEXBone[nrow, nclm];
		var bodies = new IPEXBody[nrow - 1, nclm];
		var joints = new IPEXJoint[nrow - 1, nclm];
		var sideJoints = new IPEXJoint[nrow - 1, nsjclm];

		// initialize
		var jointedBone = (init.JointedBoneIndex >= 0 && init.JointedBoneIndex < bs.Count) ? bs[init.JointedBoneIndex] : null;
		var jointedBody = (init.JointedBodyIndex >= 0 && init.JointedBodyIndex < bds.Count) ? bds[init.JointedBodyIndex] : null;
		for (var s = 0; s < nclm; s++) {
			for (var r = 0; r < nrow; r++) {
				// bone
				var bone = bd.XBone();
				bone.Name = init.GetBoneName(r, s);
				bone.NameE = init.GetBoneNameE(r, s);
				bone.Kind = BoneKind.Rotate;

				// Each bone becomes the parent of the next one down its column, and the bone above
				// points its To at it.
				if (r > 0) {
					bone.Parent = bones[r - 1, s];
					bones[r - 1, s].To = bone;
				} else {
					bone.Parent = jointedBone;
				}
				bones[r, s] = bone;
			}
			// The last bone of each column ends the chain: it gets no To target and is made
			// invisible.
			bones[nrow - 1, s].To = null;
			bones[nrow - 1, s].Kind = BoneKind.Invisible;
		}
		for (var r = 0; r < nrow - 1; r++) {
			for (var s = 0; s < nclm; s++) {
				// body
				var body = bd.XBody();
				body.Name = init.GetBodyName(r, s);
				body.Bone = bones[r, s];
				bodies[r, s] = body;

				// joint
				var joint = bd.XJoint();
				joint.Name = init.GetJointName(r, s);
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
				var joint = bd.XJoint();
				joint.Name = init.GetSideJointName(r, s);
				joint.BodyA = bodies[r, s];
				// When s reaches nclm - 1, the joint links back to column 0.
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
				ibone[r, s] = new PmdAdapterBone(bones[r, s]);
			}
		}

		// Add Bone to boneFrame (ex)
		if (init.FrameBoneIndex >= 0 && init.FrameBoneIndex < pmd.FrameBone.Count) {
			for (var r = 0; r < nrow; r++) {
				for (var s = 0; s < nclm; s++) {
				   pmd.FrameBone[init.FrameBoneIndex].Bones.Add(bones[r, s]);
				}
			}
		}

		for (var r = 0; r < nrow - 1; r++) {
			for (var s = 0; s < nclm; s++) {
				// body
				bds.Add(bodies[r, s]);
				ibody[r, s] = new PmdAdapterBody(bodies[r, s]);

				// joint
				js.Add(joints[r, s]);
				ijoint[r, s] = new PmdAdapterJoint(joints[r, s]);
			}
		}
		var cnt = 0;
		for (var r = 0; r < nrow - 1; r++) {
			// Side joints of disabled rows are not added to the model, yet adapters for them are
			// still made below; cnt counts only the enabled rows.
			if (init.EnableSideJoint[r]) {
				for (var s = 0; s < nsjclm; s++) {
					js.Add(sideJoints[r, s]);
				}
				cnt++;
			}
			for (var s = 0; s < nsjclm; s++) {
				isideJoint[r, s] = new PmdAdapterJoint(sideJoints[r, s]);
			}
		}

		// vertex
		ivertex = new IAdapterVertex[vs.Count];
		for (var i = 0; i < vs.Count; i++) {
			ivertex[i] = new PmdAdapterVertex(vs[i]);
		}

		// jointed Bone ( for extra Bones )
		this.jointedBone = (jointedBone != null) ? new PmdAdapterBone(bs[init.JointedBoneIndex]) : null;

		// Retry ( Remove List )
		retry = new AMPRetry();

		// Each block was added contiguously, so its first index plus its count spans it: with nrow
		// 4 and nclm 5 that is 20 bones, 15 bodies and 15 joints.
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
		// -1 marks that no row has side joints enabled; otherwise the offset is that of the first
		// enabled row, and the enabled rows' joints follow one another.
		retry.RmSideJointOffset = (sj >= nrow - 1) ? -1 : js.IndexOf(sideJoints[sj, 0]);
		retry.RmSideJointCount  = cnt * nsjclm;

		// Update anchors and parameter
		UpdateAnchors(anchors, null);
		UpdateParameter(update);
	}

	////////////////////////////////
	// Public Method ///////////////

	public override void UpdateModel(IPEConnector connect) {
		connect.Pmd.UpdateEx(pmd);
	}
}
}
