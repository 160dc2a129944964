/*
 * Keeps a surface's physics elements in grids: bones in nrow by nclm, bodies and joints in one
 * fewer row, and side joints per body row. The constructor only sizes the grids and picks an open
 * or closed elements builder. Their entries, and ivertex, must be filled before UpdateAnchors
 * writes through them. UpdateAnchors turns anchors into bone positions, then derives and caches
 * the body and joint transforms. It may then call UpdateParameter, which reads the cached body
 * sizes, blends settings from Base values at the first row to BaseLn values at the last, and
 * registers vertex weights.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PEPlugin;
using PEPlugin.Pmd;
using PEPlugin.SDX;
using SDX = PEPlugin.SDX;
using MessageBox = System.Windows.Forms.MessageBox;

namespace PMDESurfaceEditor
{
	public abstract class AttachedModel : IAttachedModel
	{
		protected AMPInitialize init;
		/// <summary>
		/// Holds the grid given to the constructor. UpdateAnchors works on its own arguments and
		/// replaces neither this field nor update, so the Anchors and Update properties keep the
		/// constructor's values.
		/// </summary>
		protected IPEVector3[, ] anchors;
		protected AMPUpdate update;
		protected AMPRetry retry;
		protected int nrow, nclm, nsjclm;

		/// <summary>
		/// Grids are indexed [row, column], and bodies and joints have nrow − 1 rows, so a 5 by 6
		/// bone grid gets a 4 by 6 body grid.
		/// </summary>
		protected IAdapterBone[, ] ibone;
		protected IAdapterBody[, ] ibody;
		protected IAdapterJoint[, ] ijoint;
		protected IAdapterJoint[, ] isideJoint;
		/// <summary>
		/// ivertex is indexed by the values in init.SelectedVertices. jointedBone reaches weight
		/// registration only when init.EnableJointedWeight is set. Neither is assigned in this
		/// class.
		/// </summary>
		protected IAdapterVertex[] ivertex;
		protected IAdapterBone jointedBone;

		/// <summary>
		/// This is fixed at construction, and every derived grid and weight registration in this
		/// class goes through it.
		/// </summary>
		IElementsBuilder controller;

		/// <summary>
		/// These are the results of the last UpdateAnchors call. UpdateParameter reads only
		/// bodySize, so UpdateAnchors must run first or that grid is still null.
		/// </summary>
		IPEVector3[, ] bonePos, bodyPos, bodyRot, bodySize;
		IPEVector3[, ] jointPos, jointRot, sideJointPos, sideJointRot;

		public abstract void UpdateModel(IPEConnector connect);

		public AMPInitialize Init
		{
			get { return init; }
		}
		public IPEVector3[, ] Anchors
		{
			get { return anchors; }
		}
		public AMPUpdate Update
		{
			get { return update; }
		}
		public AMPRetry Retry
		{
			get { return retry; }
		}

		/// <summary>
		/// nrow must be at least 1. With nrow = 1 the body and joint grids have zero rows, and with
		/// nrow = 0 allocating nrow − 1 rows throws.
		/// </summary>
		public AttachedModel(AMPInitialize init, IPEVector3[, ] anchors, AMPUpdate update)
		{
			this.init = init;
			this.anchors = anchors;
			this.update = update;

			nrow = init.NumberRow;
			nclm = init.NumberColumn;
			// An open surface gets one fewer side-joint column than bone columns and a closed one
			// the same number, so nclm = 6 gives 5 or 6.
			nsjclm = nclm - (init.IsOpen ? 1 : 0);

			ibone = new IAdapterBone[nrow, nclm];
			ibody = new IAdapterBody[nrow - 1, nclm];
			ijoint = new IAdapterJoint[nrow - 1, nclm];
			isideJoint = new IAdapterJoint[nrow - 1, nsjclm];

			if (init.IsOpen)
				controller = new OpenElementsBuilder();
			else
				controller = new CloseElementsBuilder();
		}

		/// <summary>
		/// Recomputes every position and rotation from the given anchors. When update is null, body
		/// sizes and physics settings keep their previous values.
		/// </summary>
		public void UpdateAnchors(IPEVector3[, ] anchors, AMPUpdate update = null)
		{
			bonePos = controller.GetBonePos(
				nrow, nclm, init.CurveBuilderRow, init.CurveBuilderColumn, anchors);

			// With Nearest or Optimal, the selected vertices' current positions, in selection
			// order, go to the builder with the curve-based grid, and its result replaces that
			// grid. ivertex needs an entry at every selected index.
			if (init.BonePos != BonePosProperty.None) {
				SDX.V3[] sels = new SDX.V3[init.SelectedVertices.Count()];

				for (int i = 0; i < init.SelectedVertices.Count(); i++)
					sels[i] = (SDX.V3)ivertex[init.SelectedVertices[i]].Position;

				if (init.BonePos == BonePosProperty.Nearest)
					bonePos = controller.GetNearestBonePos(bonePos, sels);
				else if (init.BonePos == BonePosProperty.Optimal)
					bonePos = controller.GetOptimalBonePos(bonePos, sels);
			}

			bodyPos = controller.GetBodyPos(bonePos);
			bodyRot = controller.GetBodyRot(bonePos);
			bodySize = controller.GetBodySize(bonePos);
			jointPos = controller.GetJointPos(bonePos);
			// Joint and side-joint rotations come from body rotations, and side-joint positions
			// from body positions, so these calls must follow the body grids.
			jointRot = controller.GetJointRot(bodyRot);
			sideJointPos = controller.GetSideJointPos(bodyPos);
			sideJointRot = controller.GetSideJointRot(bodyRot);

			for (int i = 0; i < nclm; i++) {
				for (int j = 0; j < nrow; j++) {
					ibone[j, i].Position = bonePos[j, i];
				}
			}

			for (int i = 0; i < nrow - 1; i++) {
				for (int j = 0; j < nclm; j++) {
					ibody[i, j].Position = bodyPos[i, j];
					ibody[i, j].Rotation = bodyRot[i, j];
					ijoint[i, j].Position = jointPos[i, j];
					ijoint[i, j].Rotation = jointRot[i, j];
				}
			}

			// Rows whose EnableSideJoint flag is off are skipped and keep their old transforms.
			// The flag list needs at least nrow − 1 entries.
			for (int i = 0; i < nrow - 1; i++) {
				if (!init.EnableSideJoint[i])
					continue;

				for (int j = 0; j < nsjclm; j++) {
					isideJoint[i, j].Position = sideJointPos[i, j];
					isideJoint[i, j].Rotation = sideJointRot[i, j];
				}
			}

			if (update != null)
				UpdateParameter(update);
		}

		/// <summary>
		/// Each channel whose Lerp flag is set is blended linearly by row between the Base and
		/// BaseLn values. Channels with the flag off take the Base value in every row.
		/// </summary>
		public void UpdateParameter(AMPUpdate update)
		{
			for (int i = 0; i < nrow - 1; i++) {
				// With 5 bone rows there are 4 body rows, so div = 0, 1/3, 2/3, 1. With nrow = 2,
				// the one body row takes the base values (div = 0).
				float div = nrow > 2 ? (float)i / (nrow - 2) : 0f; // divisor
				float rem = 1f - div; // remainder
				SlimDX.Vector3 m;

				for (int j = 0; j < nclm; j++) {
					// X and Y start from the cached bodySize. With the MultPlus flag, the base
					// value (blended or not) plus one scales it; otherwise the base value is
					// added. For base X = 0.5 and bodySize.X = 2 that gives (0.5 + 1) × 2 = 3 or
					// 0.5 + 2 = 2.5. Z ignores bodySize.
					ibody[i, j].BoxSize = new SDX.V3(
						update.BodyLerp.SizeX
							? (update.BodyMultPlusX
								? (rem * update.BaseBody.BoxSize.X + div * update.BaseLnBody.BoxSize.X + 1f)
								  * bodySize[i, j].X
								: rem * update.BaseBody.BoxSize.X
								  + div * update.BaseLnBody.BoxSize.X + bodySize[i, j].X)
							: (update.BodyMultPlusX
								? (update.BaseBody.BoxSize.X + 1f) * bodySize[i, j].X
								: update.BaseBody.BoxSize.X + bodySize[i, j].X),
						update.BodyLerp.SizeY
							? (update.BodyMultPlusY
								? (rem * update.BaseBody.BoxSize.Y + div * update.BaseLnBody.BoxSize.Y + 1f)
								  * bodySize[i, j].Y
								: rem * update.BaseBody.BoxSize.Y
								  + div * update.BaseLnBody.BoxSize.Y + bodySize[i, j].Y)
							: (update.BodyMultPlusY
								? (update.BaseBody.BoxSize.Y + 1f) * bodySize[i, j].Y
								: update.BaseBody.BoxSize.Y + bodySize[i, j].Y),
						update.BodyLerp.SizeZ
							? rem * update.BaseBody.BoxSize.Z + div * update.BaseLnBody.BoxSize.Z
							: update.BaseBody.BoxSize.Z);

					// For base mass 1, BaseLn mass 0.2 and nrow = 5, row 2 has div = 2/3 and rem =
					// 1/3, so mass = 1/3 + 0.2 × 2/3 ≈ 0.467. The last row gets exactly 0.2.
					ibody[i, j].Mass = update.BodyLerp.Mass
						? rem * update.BaseBody.Mass + div * update.BaseLnBody.Mass
						: update.BaseBody.Mass;

					ibody[i, j].PositionDamping = update.BodyLerp.PositionDamping
						? rem * update.BaseBody.PositionDamping + div * update.BaseLnBody.PositionDamping
						: update.BaseBody.PositionDamping;

					ibody[i, j].RotationDamping = update.BodyLerp.RotationDamping
						? rem * update.BaseBody.RotationDamping + div * update.BaseLnBody.RotationDamping
						: update.BaseBody.RotationDamping;

					ibody[i, j].Restitution = update.BodyLerp.Restitution
						? rem * update.BaseBody.Restitution + div * update.BaseLnBody.Restitution
						: update.BaseBody.Restitution;

					ibody[i, j].Friction = update.BodyLerp.Friction
						? rem * update.BaseBody.Friction + div * update.BaseLnBody.Friction
						: update.BaseBody.Friction;

					// Kind, group, pass group and mode are never blended.
					ibody[i, j].BoxKind = update.BaseBody.BoxKind;
					ibody[i, j].Group = update.BaseBody.Group;

					update.BaseBody.PassGroup.CopyTo(ibody[i, j].PassGroup, 0);

					ibody[i, j].Mode = update.BaseBody.Mode;

					// High and low move limits share the MoveX/Y/Z flags, so enabling an axis
					// blends both bounds.
					m = update.BaseJoint.Limit_MoveHigh;
					ijoint[i, j].Limit_MoveHigh = new SDX.V3
						(update.JointLerp.MoveX ? rem * m.X + div * update.BaseLnJoint.Limit_MoveHigh.X : m.X,
						update.JointLerp.MoveY ? rem * m.Y + div * update.BaseLnJoint.Limit_MoveHigh.Y : m.Y,
						update.JointLerp.MoveZ ? rem * m.Z + div * update.BaseLnJoint.Limit_MoveHigh.Z : m.Z);

					m = update.BaseJoint.Limit_MoveLow;
					ijoint[i, j].Limit_MoveLow = new SDX.V3
						(update.JointLerp.MoveX ? rem * m.X + div * update.BaseLnJoint.Limit_MoveLow.X : m.X,
						update.JointLerp.MoveY ? rem * m.Y + div * update.BaseLnJoint.Limit_MoveLow.Y : m.Y,
						update.JointLerp.MoveZ ? rem * m.Z + div * update.BaseLnJoint.Limit_MoveLow.Z : m.Z);

					// Only the angle limits are multiplied by SEMath.DEG2RAD, on both sides of the
					// blend. Because the blend is linear, scaling before or after it gives the
					// same result.
					m = update.BaseJoint.Limit_AngleHigh;
					ijoint[i, j].Limit_AngleHigh = new SDX.V3
						(update.JointLerp.AngleX
							? rem * (m.X * SEMath.DEG2RAD)
							  + div * (update.BaseLnJoint.Limit_AngleHigh.X * SEMath.DEG2RAD)
							: m.X * SEMath.DEG2RAD,
						update.JointLerp.AngleY
							? rem * (m.Y * SEMath.DEG2RAD)
							  + div * (update.BaseLnJoint.Limit_AngleHigh.Y * SEMath.DEG2RAD)
							: m.Y * SEMath.DEG2RAD,
						update.JointLerp.AngleZ
							? rem * (m.Z * SEMath.DEG2RAD)
							  + div * (update.BaseLnJoint.Limit_AngleHigh.Z * SEMath.DEG2RAD)
							: m.Z * SEMath.DEG2RAD);

					m = update.BaseJoint.Limit_AngleLow;
					ijoint[i, j].Limit_AngleLow = new SDX.V3
						(update.JointLerp.AngleX
							? rem * (m.X * SEMath.DEG2RAD)
							  + div * (update.BaseLnJoint.Limit_AngleLow.X * SEMath.DEG2RAD)
							: (m.X * SEMath.DEG2RAD),
						update.JointLerp.AngleY
							? rem * (m.Y * SEMath.DEG2RAD)
							  + div * (update.BaseLnJoint.Limit_AngleLow.Y * SEMath.DEG2RAD)
							: (m.Y * SEMath.DEG2RAD),
						update.JointLerp.AngleZ
							? rem * (m.Z * SEMath.DEG2RAD)
							  + div * (update.BaseLnJoint.Limit_AngleLow.Z * SEMath.DEG2RAD)
							: (m.Z * SEMath.DEG2RAD));

					m = update.BaseJoint.SpringConst_Move;
					ijoint[i, j].SpringConst_Move = new SDX.V3
						(update.JointLerp.SpringMoveX
							? rem * m.X + div * update.BaseLnJoint.SpringConst_Move.X
							: m.X,
						update.JointLerp.SpringMoveY
							? rem * m.Y + div * update.BaseLnJoint.SpringConst_Move.Y
							: m.Y,
						update.JointLerp.SpringMoveZ
							? rem * m.Z + div * update.BaseLnJoint.SpringConst_Move.Z
							: m.Z);

					m = update.BaseJoint.SpringConst_Rotate;
					ijoint[i, j].SpringConst_Rotate = new SDX.V3
						(update.JointLerp.SpringRotX
							? rem * m.X + div * update.BaseLnJoint.SpringConst_Rotate.X
							: m.X,
						update.JointLerp.SpringRotY
							? rem * m.Y + div * update.BaseLnJoint.SpringConst_Rotate.Y
							: m.Y,
						update.JointLerp.SpringRotZ
							? rem * m.Z + div * update.BaseLnJoint.SpringConst_Rotate.Z
							: m.Z);
				}
			}

			// The row fraction is the same as in the body loop, but side joints use their own
			// Base/BaseLn settings and Lerp flags. Disabled rows keep their previous settings.
			for (int i = 0; i < nrow - 1; i++) {
				float div = nrow > 2 ? (float)i / (nrow - 2) : 0f; // divisor
				float rem = 1f - div; // remainder
				SlimDX.Vector3 m;

				if (init.EnableSideJoint[i]) {
					for (int j = 0; j < nsjclm; j++) {
						m = update.BaseSideJoint.Limit_MoveHigh;
						isideJoint[i, j].Limit_MoveHigh = new SDX.V3
							(update.SideJointLerp.MoveX
								? rem * m.X + div * update.BaseLnSideJoint.Limit_MoveHigh.X
								: m.X,
							update.SideJointLerp.MoveY
								? rem * m.Y + div * update.BaseLnSideJoint.Limit_MoveHigh.Y
								: m.Y,
							update.SideJointLerp.MoveZ
								? rem * m.Z + div * update.BaseLnSideJoint.Limit_MoveHigh.Z
								: m.Z);

						m = update.BaseSideJoint.Limit_MoveLow;
						isideJoint[i, j].Limit_MoveLow = new SDX.V3
							(update.SideJointLerp.MoveX
								? rem * m.X + div * update.BaseLnSideJoint.Limit_MoveLow.X
								: m.X,
							update.SideJointLerp.MoveY
								? rem * m.Y + div * update.BaseLnSideJoint.Limit_MoveLow.Y
								: m.Y,
							update.SideJointLerp.MoveZ
								? rem * m.Z + div * update.BaseLnSideJoint.Limit_MoveLow.Z
								: m.Z);

						m = update.BaseSideJoint.Limit_AngleHigh;
						isideJoint[i, j].Limit_AngleHigh = new SDX.V3
							(update.SideJointLerp.AngleX
								? rem * (m.X * SEMath.DEG2RAD)
								  + div * (update.BaseLnSideJoint.Limit_AngleHigh.X * SEMath.DEG2RAD)
								: m.X * SEMath.DEG2RAD,
							update.SideJointLerp.AngleY
								? rem * (m.Y * SEMath.DEG2RAD)
								  + div * (update.BaseLnSideJoint.Limit_AngleHigh.Y * SEMath.DEG2RAD)
								: m.Y * SEMath.DEG2RAD,
							update.SideJointLerp.AngleZ
								? rem * (m.Z * SEMath.DEG2RAD)
								  + div * (update.BaseLnSideJoint.Limit_AngleHigh.Z * SEMath.DEG2RAD)
								: m.Z * SEMath.DEG2RAD);

						m = update.BaseSideJoint.Limit_AngleLow;
						isideJoint[i, j].Limit_AngleLow = new SDX.V3
							(update.SideJointLerp.AngleX
								? rem * (m.X * SEMath.DEG2RAD)
								  + div * (update.BaseLnSideJoint.Limit_AngleLow.X * SEMath.DEG2RAD)
								: m.X * SEMath.DEG2RAD,
							update.SideJointLerp.AngleY
								? rem * (m.Y * SEMath.DEG2RAD)
								  + div * (update.BaseLnSideJoint.Limit_AngleLow.Y * SEMath.DEG2RAD)
								: m.Y * SEMath.DEG2RAD,
							update.SideJointLerp.AngleZ
								? rem * (m.Z * SEMath.DEG2RAD)
								  + div * (update.BaseLnSideJoint.Limit_AngleLow.Z * SEMath.DEG2RAD)
								: m.Z * SEMath.DEG2RAD);

						m = update.BaseSideJoint.SpringConst_Move;
						isideJoint[i, j].SpringConst_Move = new SDX.V3
							(update.SideJointLerp.SpringMoveX
								? rem * m.X + div * update.BaseLnSideJoint.SpringConst_Move.X
								: m.X,
							update.SideJointLerp.SpringMoveY
								? rem * m.Y + div * update.BaseLnSideJoint.SpringConst_Move.Y
								: m.Y,
							update.SideJointLerp.SpringMoveZ
								? rem * m.Z + div * update.BaseLnSideJoint.SpringConst_Move.Z
								: m.Z);

						m = update.BaseSideJoint.SpringConst_Rotate;
						isideJoint[i, j].SpringConst_Rotate = new SDX.V3
							(update.SideJointLerp.SpringRotX
								? rem * m.X + div * update.BaseLnSideJoint.SpringConst_Rotate.X
								: m.X,
							update.SideJointLerp.SpringRotY
								? rem * m.Y + div * update.BaseLnSideJoint.SpringConst_Rotate.Y
								: m.Y,
							update.SideJointLerp.SpringRotZ
								? rem * m.Z + div * update.BaseLnSideJoint.SpringConst_Rotate.Z
								: m.Z);
					}
				}
			}

			// Weights are registered after every setting is applied. Any WeightType other than
			// BDEF1 takes the BDEF2 path with update.WeightRate, and jointedBone is passed only
			// when EnableJointedWeight is set, otherwise null.
			if (init.EnableJointedWeight) {
				if (update.WeightType == WeightTypeProperty.BDEF1)
					controller.RegisterVertexBDEF1(ibone, init.SelectedVertices, ivertex, jointedBone);
				else
					controller.RegisterVertexBDEF2(
						ibone, init.SelectedVertices, ivertex, update.WeightRate, jointedBone);
			}
			else {
				if (update.WeightType == WeightTypeProperty.BDEF1)
					controller.RegisterVertexBDEF1(ibone, init.SelectedVertices, ivertex, null);
				else
					controller.RegisterVertexBDEF2(
						ibone, init.SelectedVertices, ivertex, update.WeightRate, null);
			}
		}
	}
}
