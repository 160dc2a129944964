/*
 * Declares adapters over the plugin library's model bodies, bones, joints and vertices, so callers
 * can set their fields through one shape. The adapters point at one another: bodies and vertices
 * take bones, a bone takes a parent and a target bone, and a joint takes two bodies. These links
 * are write-only, so they can be assigned but not read back. Referrer hands out the wrapped object
 * as a plain object.
 */
using PEPlugin;
using PEPlugin.Pmd;
using PEPlugin.Pmx;

namespace PMDESurfaceEditor
{
    public interface IAdapterBody
    {
        string Name { get; set; }
        string NameE { get; set; }
        IAdapterBone Bone { set; }
        BodyBoxKind BoxKind { get; set; }
        BodyMode Mode { get; set; }
        IPEVector3 BoxSize { get; set; }
        IPEVector3 Position { get; set; }
        IPEVector3 Rotation { get; set; }
        int Group { get; set; }
        bool[] PassGroup { get; }
        float Mass { get; set; }
        float PositionDamping { get; set; }
        float RotationDamping { get; set; }
        float Restitution { get; set; }
        float Friction { get; set; }
        object Referrer { get; }
    }

    public interface IAdapterBone
    {
        string Name { get; set; }
        string NameE { get; set; }
        IAdapterBone Parent { set; }
        IAdapterBone To { set; }
        BoneKind Kind { set; }
        IPEVector3 Position { get; set; }
        object Referrer { get; }
    }

    public interface IAdapterJoint
    {
        string Name { get; set; }
        string NameE { get; set; }
        IAdapterBody BodyA { set; }
        IAdapterBody BodyB { set; }
        IPEVector3 Position { get; set; }
        IPEVector3 Rotation { get; set; }
        /// <summary>
        /// Move and angle limits come as high and low pairs, each an x, y, z vector.
        /// </summary>
        IPEVector3 Limit_MoveHigh { get; set; }
        IPEVector3 Limit_MoveLow { get; set; }
        IPEVector3 Limit_AngleHigh { get; set; }
        IPEVector3 Limit_AngleLow { get; set; }
        IPEVector3 SpringConst_Move { get; set; }
        IPEVector3 SpringConst_Rotate { get; set; }
        object Referrer { get; }
    }

    public interface IAdapterVertex
    {
        IAdapterBone Bone1 { set; }
        IAdapterBone Bone2 { set; }
        IAdapterBone Bone3 { set; }
        IAdapterBone Bone4 { set; }
        float Weight1 { get; set; }
        float Weight2 { get; set; }
        float Weight3 { get; set; }
        float Weight4 { get; set; }
        /// <summary>
        /// Position is read-only here, unlike on bones and bodies, so a vertex adapter can change
        /// bones and weights but not move the vertex.
        /// </summary>
        IPEVector3 Position { get; }
    }
}
