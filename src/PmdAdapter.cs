/*
 * Wraps the PMD plugin objects for bones, rigid bodies, joints and vertices behind the IAdapter
 * interfaces, so shared code can edit the model through one set of properties. Each adapter holds
 * one plugin object and forwards property reads and writes to it. It hands that object back
 * through Referrer when another adapter has to be linked to it. Reference setters unwrap the given
 * adapter to its plugin object, so the value passed in must be a PMD adapter or null. Members the
 * PMD objects lack are kept as setters that discard the value and getters that return empty or
 * zero.
 */
using PEPlugin;
using PEPlugin.Pmd;

namespace PMDESurfaceEditor {
#region Classes of Adapter

class PmdAdapterBone : IAdapterBone {
	IPEXBone bone;
	public object Referrer { get { return bone; } }

	internal PmdAdapterBone(IPEXBone bone) {
		this.bone = bone;
	}

	public string Name { set { bone.Name = value; } get { return bone.Name; } }
	public string NameE { set { bone.NameE = value; } get { return bone.NameE; } }
	/// <summary>
	/// The cast throws if the value is an adapter of another type; null clears the parent link.
	/// </summary>
	public IAdapterBone Parent { set { bone.Parent = (value == null)? null : ((PmdAdapterBone) value).bone; } }
	public IAdapterBone To     { set { bone.To     = (value == null)? null : ((PmdAdapterBone) value).bone; } }
	public BoneKind Kind { set { bone.Kind = value; } }
	public IPEVector3 Position { set { bone.Position = value; } get { return bone.Position; } }
}

class PmdAdapterBody : IAdapterBody {
	IPEXBody body;
	public object Referrer { get { return body; } }

	internal PmdAdapterBody(IPEXBody body) {
		this.body = body;
	}

	public string Name { set { body.Name = value; } get { return body.Name; } }
	/// <summary>
	/// The English name is not stored: writes are dropped and reads always give an empty string.
	/// </summary>
	public string NameE { set {} get { return ""; } }
	/// <summary>
	/// A value that is not a PmdAdapterBone makes the as yield null, and the Referrer read then
	/// throws.
	/// </summary>
	public IAdapterBone Bone     { set { body.Bone = (value == null)? null : ((value as PmdAdapterBone).Referrer as IPEXBone); } }
	public BodyBoxKind BoxKind { set { body.BoxKind = value; } get { return body.BoxKind; } }
	public BodyMode Mode       { set { body.Mode    = value; } get { return body.Mode; } }
	public IPEVector3 BoxSize  { set { body.BoxSize  = value; } get { return body.BoxSize; } }
	public IPEVector3 Position { set { body.Position = value; } get { return body.Position; } }
	public IPEVector3 Rotation { set { body.Rotation = value; } get { return body.Rotation; } }

	// forwarding for non abstraction
	public int Group { set { body.Group = value; } get { return body.Group; } }
	public bool[] PassGroup { get { return body.PassGroup; } }
	public float Mass             { set { body.Mass = value;            } get { return body.Mass;            } }
	public float PositionDamping  { set { body.PositionDamping  = value; } get { return body.PositionDamping;  } }
	public float RotationDamping  { set { body.RotationDamping = value; } get { return body.RotationDamping; } }
	public float Restitution      { set { body.Restitution      = value; } get { return body.Restitution;      } }
	public float Friction         { set { body.Friction         = value; } get { return body.Friction;         } }
}

class PmdAdapterJoint : IAdapterJoint {
	IPEXJoint joint;
	public object Referrer { get { return joint; } }

	internal PmdAdapterJoint(IPEXJoint joint) {
		this.joint = joint;
	}

	public string Name { set { joint.Name = value; } get { return joint.Name; } }
	public string NameE { set {} get { return ""; } }
	public IAdapterBody BodyA { set { joint.BodyA = (value == null)? null : ((value as PmdAdapterBody).Referrer as IPEXBody); } }
	public IAdapterBody BodyB { set { joint.BodyB = (value == null)? null : ((value as PmdAdapterBody).Referrer as IPEXBody); } }
	public IPEVector3 Position           { set { joint.Position           = value; } get { return joint.Position;           } }
	public IPEVector3 Rotation           { set { joint.Rotation           = value; } get { return joint.Rotation;           } }
	public IPEVector3 Limit_MoveHigh     { set { joint.Limit_MoveHigh     = value; } get { return joint.Limit_MoveHigh;     } }
	public IPEVector3 Limit_MoveLow      { set { joint.Limit_MoveLow      = value; } get { return joint.Limit_MoveLow;      } }
	public IPEVector3 Limit_AngleHigh    { set { joint.Limit_AngleHigh    = value; } get { return joint.Limit_AngleHigh;    } }
	public IPEVector3 Limit_AngleLow     { set { joint.Limit_AngleLow     = value; } get { return joint.Limit_AngleLow;     } }
	public IPEVector3 SpringConst_Move   { set { joint.SpringConst_Move   = value; } get { return joint.SpringConst_Move;   } }
	public IPEVector3 SpringConst_Rotate { set { joint.SpringConst_Rotate = value; } get { return joint.SpringConst_Rotate; } }
}

class PmdAdapterVertex : IAdapterVertex {
	IPEXVertex vertex;
	internal PmdAdapterVertex(IPEXVertex vertex) {
		this.vertex = vertex;
	}

	public IAdapterBone Bone1 { set { vertex.Bone1 = (value == null)? null : ((PmdAdapterBone) value).Referrer as IPEXBone; } }
	public IAdapterBone Bone2 { set { vertex.Bone2 = (value == null)? null : ((PmdAdapterBone) value).Referrer as IPEXBone; } }
	public IAdapterBone Bone3 { set { /* Not Available */ } }
	public IAdapterBone Bone4 { set { /* Not Available */ } }
	/// <summary>
	/// Stores the first weight as a whole percent rounded half up, e.g. 0.734 gives (int)(73.4 +
	/// 0.5) = 73, read back as 0.73.
	/// </summary>
	public float Weight1 { set { vertex.Weight = (int) (value * 100f + 0.5f); } get { return (float) vertex.Weight / 100; } }
	/// <summary>
	/// Writes the same weight field as Weight1 but stores the complement: 0.3 gives 100 - 30 = 70,
	/// so Weight1 then reads 0.7. Whichever of the two setters runs last decides the stored value.
	/// </summary>
	public float Weight2 { set { vertex.Weight = 100 - (int) (value * 100f + 0.5f); } get { return 1 - (float) vertex.Weight / 100; } }
	public float Weight3 { set { /* Not Available */ } get { return 0;} }
	public float Weight4 { set { /* Not Available */ } get { return 0;} }

	public IPEVector3 Position { get { return vertex.Position; } }

	/// <summary>
	/// Copies the two bone links and the weight from the wrapped vertex onto v, leaving v's
	/// position and other fields as they are.
	/// </summary>
	public void Update(IPEXVertex v) {
		v.Bone1 = vertex.Bone1;
		v.Bone2 = vertex.Bone2;
		v.Weight = vertex.Weight;
	}
}
#endregion
}
