// Stand-in for the editor API's PMX model types (PEPlugin.Pmx): the members src/ calls, held in
// memory. Clone is deep: new elements, with every reference between them pointing into the copy.
using System;
using System.Collections.Generic;
using System.Linq;
using PEPlugin.Pmd;
using PEPlugin.SDX;

namespace PEPlugin.Pmx
{
    public interface IPXBone
    {
        string Name { get; set; }
        string NameE { get; set; }
        IPXBone Parent { get; set; }
        IPXBone ToBone { get; set; }
        V3 Position { get; set; }
        void SetPMDBoneKind(BoneKind kind);
    }

    public interface IPXBody
    {
        string Name { get; set; }
        string NameE { get; set; }
        IPXBone Bone { get; set; }
        BodyBoxKind BoxKind { get; set; }
        BodyMode Mode { get; set; }
        V3 BoxSize { get; set; }
        V3 Position { get; set; }
        V3 Rotation { get; set; }
        int Group { get; set; }
        bool[] PassGroup { get; }
        float Mass { get; set; }
        float PositionDamping { get; set; }
        float RotationDamping { get; set; }
        float Restitution { get; set; }
        float Friction { get; set; }
    }

    public interface IPXJoint
    {
        string Name { get; set; }
        string NameE { get; set; }
        IPXBody BodyA { get; set; }
        IPXBody BodyB { get; set; }
        V3 Position { get; set; }
        V3 Rotation { get; set; }
        V3 Limit_MoveHigh { get; set; }
        V3 Limit_MoveLow { get; set; }
        V3 Limit_AngleHigh { get; set; }
        V3 Limit_AngleLow { get; set; }
        V3 SpringConst_Move { get; set; }
        V3 SpringConst_Rotate { get; set; }
    }

    public interface IPXVertex
    {
        V3 Position { get; set; }
        IPXBone Bone1 { get; set; }
        IPXBone Bone2 { get; set; }
        IPXBone Bone3 { get; set; }
        IPXBone Bone4 { get; set; }
        float Weight1 { get; set; }
        float Weight2 { get; set; }
        float Weight3 { get; set; }
        float Weight4 { get; set; }
    }

    public interface IPXNodeItem
    {
    }

    public interface IPXBoneNodeItem : IPXNodeItem
    {
    }

    public interface IPXNode
    {
        string Name { get; }
        IList<IPXNodeItem> Items { get; }
    }

    public interface IPXFace
    {
        IPXVertex Vertex1 { get; set; }
        IPXVertex Vertex2 { get; set; }
        IPXVertex Vertex3 { get; set; }
    }

    public interface IPXMaterial
    {
        bool BothDraw { get; set; }
        V3 Specular { get; set; }
        V3 Ambient { get; set; }
        IList<IPXFace> Faces { get; }
    }

    public interface IPXPmx : ICloneable
    {
        IList<IPXBone> Bone { get; }
        IList<IPXBody> Body { get; }
        IList<IPXJoint> Joint { get; }
        IList<IPXVertex> Vertex { get; }
        IList<IPXNode> Node { get; }
    }

    public class PXBone : IPXBone
    {
        public string Name { get; set; } = "";
        public string NameE { get; set; } = "";
        public IPXBone Parent { get; set; }
        public IPXBone ToBone { get; set; }
        public V3 Position { get; set; } = new V3(0, 0, 0);
        /// <summary>The kind last set through SetPMDBoneKind.</summary>
        public BoneKind PMDBoneKind { get; private set; }

        /// <summary>
        /// This stub only records the kind in PMDBoneKind. In the editor's library, the call sets
        /// the bone's PMX flags to match the PMD kind.
        /// </summary>
        public void SetPMDBoneKind(BoneKind kind)
        {
            PMDBoneKind = kind;
        }
    }

    public class PXBody : IPXBody
    {
        public string Name { get; set; } = "";
        public string NameE { get; set; } = "";
        public IPXBone Bone { get; set; }
        public BodyBoxKind BoxKind { get; set; }
        public BodyMode Mode { get; set; }
        public V3 BoxSize { get; set; } = new V3(0, 0, 0);
        public V3 Position { get; set; } = new V3(0, 0, 0);
        public V3 Rotation { get; set; } = new V3(0, 0, 0);
        public int Group { get; set; }
        public bool[] PassGroup { get; } = new bool[16];
        public float Mass { get; set; }
        public float PositionDamping { get; set; }
        public float RotationDamping { get; set; }
        public float Restitution { get; set; }
        public float Friction { get; set; }
    }

    public class PXJoint : IPXJoint
    {
        public string Name { get; set; } = "";
        public string NameE { get; set; } = "";
        public IPXBody BodyA { get; set; }
        public IPXBody BodyB { get; set; }
        public V3 Position { get; set; } = new V3(0, 0, 0);
        public V3 Rotation { get; set; } = new V3(0, 0, 0);
        public V3 Limit_MoveHigh { get; set; } = new V3(0, 0, 0);
        public V3 Limit_MoveLow { get; set; } = new V3(0, 0, 0);
        public V3 Limit_AngleHigh { get; set; } = new V3(0, 0, 0);
        public V3 Limit_AngleLow { get; set; } = new V3(0, 0, 0);
        public V3 SpringConst_Move { get; set; } = new V3(0, 0, 0);
        public V3 SpringConst_Rotate { get; set; } = new V3(0, 0, 0);
    }

    public class PXVertex : IPXVertex
    {
        public V3 Position { get; set; } = new V3(0, 0, 0);
        public IPXBone Bone1 { get; set; }
        public IPXBone Bone2 { get; set; }
        public IPXBone Bone3 { get; set; }
        public IPXBone Bone4 { get; set; }
        public float Weight1 { get; set; } = 1f;
        public float Weight2 { get; set; }
        public float Weight3 { get; set; }
        public float Weight4 { get; set; }
    }

    public class PXBoneNodeItem : IPXBoneNodeItem
    {
        public IPXBone Bone { get; set; }
    }

    public class PXNode : IPXNode
    {
        public string Name { get; set; } = "";
        public IList<IPXNodeItem> Items { get; } = new List<IPXNodeItem>();
    }

    public class PXFace : IPXFace
    {
        public IPXVertex Vertex1 { get; set; }
        public IPXVertex Vertex2 { get; set; }
        public IPXVertex Vertex3 { get; set; }
    }

    public class PXMaterial : IPXMaterial
    {
        public bool BothDraw { get; set; }
        public V3 Specular { get; set; } = new V3(0, 0, 0);
        public V3 Ambient { get; set; } = new V3(0, 0, 0);
        public IList<IPXFace> Faces { get; } = new List<IPXFace>();
    }

    public class PXPmx : IPXPmx
    {
        public IList<IPXBone> Bone { get; } = new List<IPXBone>();
        public IList<IPXBody> Body { get; } = new List<IPXBody>();
        public IList<IPXJoint> Joint { get; } = new List<IPXJoint>();
        public IList<IPXVertex> Vertex { get; } = new List<IPXVertex>();
        public IList<IPXNode> Node { get; } = new List<IPXNode>();

        public object Clone()
        {
            var copy = new PXPmx();
            var bones = Bone.ToDictionary(b => b, b =>
            {
                var n = new PXBone { Name = b.Name, NameE = b.NameE, Position = Copy.Of(b.Position) };
                n.SetPMDBoneKind((b as PXBone)?.PMDBoneKind ?? BoneKind.Rotate);
                return (IPXBone)n;
            });
            var bodies = Body.ToDictionary(b => b, b =>
            {
                var n = new PXBody
                {
                    Name = b.Name, NameE = b.NameE, Bone = Copy.Ref(bones, b.Bone), BoxKind = b.BoxKind, Mode = b.Mode,
                    BoxSize = Copy.Of(b.BoxSize), Position = Copy.Of(b.Position), Rotation = Copy.Of(b.Rotation),
                    Group = b.Group, Mass = b.Mass, PositionDamping = b.PositionDamping,
                    RotationDamping = b.RotationDamping, Restitution = b.Restitution, Friction = b.Friction
                };
                b.PassGroup.CopyTo(n.PassGroup, 0);
                return (IPXBody)n;
            });
            foreach (var b in Bone)
            {
                bones[b].Parent = Copy.Ref(bones, b.Parent);
                bones[b].ToBone = Copy.Ref(bones, b.ToBone);
                copy.Bone.Add(bones[b]);
            }
            foreach (var b in Body) copy.Body.Add(bodies[b]);
            foreach (var j in Joint)
            {
                copy.Joint.Add(new PXJoint
                {
                    Name = j.Name, NameE = j.NameE, BodyA = Copy.Ref(bodies, j.BodyA), BodyB = Copy.Ref(bodies, j.BodyB),
                    Position = Copy.Of(j.Position), Rotation = Copy.Of(j.Rotation),
                    Limit_MoveHigh = Copy.Of(j.Limit_MoveHigh), Limit_MoveLow = Copy.Of(j.Limit_MoveLow),
                    Limit_AngleHigh = Copy.Of(j.Limit_AngleHigh), Limit_AngleLow = Copy.Of(j.Limit_AngleLow),
                    SpringConst_Move = Copy.Of(j.SpringConst_Move), SpringConst_Rotate = Copy.Of(j.SpringConst_Rotate)
                });
            }
            foreach (var v in Vertex)
            {
                copy.Vertex.Add(new PXVertex
                {
                    Position = Copy.Of(v.Position),
                    Bone1 = Copy.Ref(bones, v.Bone1), Bone2 = Copy.Ref(bones, v.Bone2),
                    Bone3 = Copy.Ref(bones, v.Bone3), Bone4 = Copy.Ref(bones, v.Bone4),
                    Weight1 = v.Weight1, Weight2 = v.Weight2, Weight3 = v.Weight3, Weight4 = v.Weight4
                });
            }
            foreach (var node in Node)
            {
                var n = new PXNode { Name = node.Name };
                foreach (var item in node.Items.OfType<PXBoneNodeItem>())
                {
                    n.Items.Add(new PXBoneNodeItem { Bone = Copy.Ref(bones, item.Bone) });
                }
                copy.Node.Add(n);
            }
            return copy;
        }
    }
}
