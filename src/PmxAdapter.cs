/*
 * Wraps the PMX plugin objects for bones, rigid bodies and joints behind the same IAdapter
 * interfaces used for PMD, so shared code edits the model through one set of properties. Each
 * adapter holds one plugin object and forwards reads and writes to it. It exposes that object
 * through Referrer, so reference setters can unwrap another adapter into the plugin object it
 * wraps. Unlike the PMD bodies and joints, English names are stored here.
 */
using PEPlugin;
using PEPlugin.Pmd;
using PEPlugin.Pmx;
using PEPlugin.SDX;

namespace PMDESurfaceEditor {
#region Classes of Adapter

class PmxAdapterBone : IAdapterBone {
	IPXBone bone;
	public object Referrer { get { return bone; } }

	internal PmxAdapterBone(IPXBone bone) {
		this.bone = bone;
	}

	public string Name { set { bone.Name = value; } get { return bone.Name; } }
	public string NameE { set { bone.NameE = value; } get { return bone.NameE; } }
	/// <summary>
	/// Passing an adapter of another type throws on the cast; null clears the link. To maps to the
	/// PMX ToBone field.
	/// </summary>
	public IAdapterBone Parent { set { bone.Parent =   (value == null)? null : ((PmxAdapterBone) value).bone; } }
	public IAdapterBone To     { set { bone.ToBone =   (value == null)? null : ((PmxAdapterBone) value).bone; } }
	/// <summary>
	/// The PMD-style bone kind is translated by SetPMDBoneKind; there is no getter, so the kind
	/// cannot be read back through the adapter.
	/// </summary>
	public BoneKind Kind { set { bone.SetPMDBoneKind(value); } }
	/// <summary>
	/// The vector must be a V3: because of as, any other IPEVector3 implementation assigns null.
	/// </summary>
	public IPEVector3 Position { set { bone.Position = value as V3; } get { return bone.Position; } }
}

class PmxAdapterBody : IAdapterBody {
	IPXBody body;
	public object Referrer { get { return body; } }

	internal PmxAdapterBody(IPXBody body) {
		this.body = body;
	}

	public string Name { set { body.Name = value; } get { return body.Name; } }
	public string NameE { set { body.NameE = value; } get { return body.NameE; } }
	/// <summary>
	/// A value that is not a PmxAdapterBone makes the as yield null, and the Referrer read then
	/// throws.
	/// </summary>
	public IAdapterBone Bone     { set { body.Bone = (value == null)? null : (value as PmxAdapterBone).Referrer as IPXBone; } }
	public BodyBoxKind BoxKind { set { body.BoxKind = value; } get { return body.BoxKind; } }
	public BodyMode Mode       { set { body.Mode    = value; } get { return body.Mode;  } }
	/// <summary>
	/// Like the other vector setters here, a non-V3 value turns into null through as.
	/// </summary>
	public IPEVector3 BoxSize  { set { body.BoxSize  = value as V3; } get { return body.BoxSize; } }
	public IPEVector3 Position { set { body.Position = value as V3; } get { return body.Position; } }
	public IPEVector3 Rotation { set { body.Rotation = value as V3; } get { return body.Rotation; } }

	// forwarding for non abstraction
	public int Group { set { body.Group = value; } get { return body.Group; } }
	public bool[] PassGroup { get { return body.PassGroup; } }
	public float Mass             { set { body.Mass = value;            } get { return body.Mass;            } }
	public float PositionDamping  { set { body.PositionDamping  = value; } get { return body.PositionDamping;  } }
	public float RotationDamping  { set { body.RotationDamping = value; } get { return body.RotationDamping; } }
	public float Restitution      { set { body.Restitution      = value; } get { return body.Restitution;      } }
	public float Friction         { set { body.Friction         = value; } get { return body.Friction;         } }
}

class PmxAdapterJoint : IAdapterJoint {
	IPXJoint joint;
	public object Referrer { get { return joint; } }

	internal PmxAdapterJoint(IPXJoint joint) {
		this.joint = joint;
	}

	public string Name { set { joint.Name = value; } get { return joint.Name; } }
	public string NameE { set { joint.NameE = value; } get { return joint.NameE; } }
	/// <summary>
	/// Both body links need PmxAdapterBody values or null; any other adapter makes the as give
	/// null, and the Referrer read then throws.
	/// </summary>
	public IAdapterBody BodyA { set { joint.BodyA = (value == null)? null : (value as PmxAdapterBody).Referrer as IPXBody; } }
	public IAdapterBody BodyB { set { joint.BodyB = (value == null)? null : (value as PmxAdapterBody).Referrer as IPXBody; } }

	public IPEVector3 Position           { set { joint.Position           = value as V3; } get { return joint.Position;           } }
	public IPEVector3 Rotation           { set { joint.Rotation           = value as V3; } get { return joint.Rotation;           } }
	public IPEVector3 Limit_MoveHigh     { set { joint.Limit_MoveHigh     = value as V3; } get { return joint.Limit_MoveHigh;     } }
	public IPEVector3 Limit_MoveLow      { set { joint.Limit_MoveLow      = value as V3; } get { return joint.Limit_MoveLow;      } }
	public IPEVector3 Limit_AngleHigh    { set { joint.Limit_AngleHigh    = value as V3; } get { return joint.Limit_AngleHigh;    } }
	public IPEVector3 Limit_AngleLow     { set { joint.Limit_AngleLow     = value as V3; } get { return joint.Limit_AngleLow;     } }
	public IPEVector3 SpringConst_Move   { set { joint.SpringConst_Move   = value as V3; } get { return joint.SpringConst_Move;   } }
	public IPEVector3 SpringConst_Rotate { set { joint.SpringConst_Rotate = value as V3; } get { return joint.SpringConst_Rotate; } }
}
#endregion
}
