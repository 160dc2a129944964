// Stand-in for the editor API's PMD model types (PEPlugin.Pmd): the members src/ calls, held in
// memory. Clone is deep: new elements, with every reference between them pointing into the copy.
using System;
using System.Collections.Generic;
using System.Linq;
using PEPlugin.SDX;

namespace PEPlugin.Pmd
{
    public interface IPEVector3
    {
        float X { get; set; }
        float Y { get; set; }
        float Z { get; set; }
    }

    public enum BoneKind { Rotate, Invisible }
    public enum BodyBoxKind { Sphere, Box, Capsule }
    public enum BodyMode { Static, Dynamic, DynamicWithBone }
    public enum UpdateObject { All }

    public interface IPEXBone
    {
        string Name { get; set; }
        string NameE { get; set; }
        IPEXBone Parent { get; set; }
        IPEXBone To { get; set; }
        BoneKind Kind { get; set; }
        IPEVector3 Position { get; set; }
    }

    public interface IPEXBody
    {
        string Name { get; set; }
        IPEXBone Bone { get; set; }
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
    }

    public interface IPEXJoint
    {
        string Name { get; set; }
        IPEXBody BodyA { get; set; }
        IPEXBody BodyB { get; set; }
        IPEVector3 Position { get; set; }
        IPEVector3 Rotation { get; set; }
        IPEVector3 Limit_MoveHigh { get; set; }
        IPEVector3 Limit_MoveLow { get; set; }
        IPEVector3 Limit_AngleHigh { get; set; }
        IPEVector3 Limit_AngleLow { get; set; }
        IPEVector3 SpringConst_Move { get; set; }
        IPEVector3 SpringConst_Rotate { get; set; }
    }

    public interface IPEXVertex
    {
        IPEXBone Bone1 { get; set; }
        IPEXBone Bone2 { get; set; }
        /// <summary>Bone1's share in percent, 0..100.</summary>
        int Weight { get; set; }
        IPEVector3 Position { get; }
    }

    public interface IPEXFrameBone
    {
        string Name { get; }
        IList<IPEXBone> Bones { get; }
    }

    public interface IPEXPmd : ICloneable
    {
        IList<IPEXBone> Bone { get; }
        IList<IPEXBody> Body { get; }
        IList<IPEXJoint> Joint { get; }
        IList<IPEXVertex> Vertex { get; }
        IList<IPEXFrameBone> FrameBone { get; }
    }

    public class PEXBone : IPEXBone
    {
        public string Name { get; set; } = "";
        public string NameE { get; set; } = "";
        public IPEXBone Parent { get; set; }
        public IPEXBone To { get; set; }
        public BoneKind Kind { get; set; }
        public IPEVector3 Position { get; set; } = new V3(0, 0, 0);
    }

    public class PEXBody : IPEXBody
    {
        public string Name { get; set; } = "";
        public IPEXBone Bone { get; set; }
        public BodyBoxKind BoxKind { get; set; }
        public BodyMode Mode { get; set; }
        public IPEVector3 BoxSize { get; set; } = new V3(0, 0, 0);
        public IPEVector3 Position { get; set; } = new V3(0, 0, 0);
        public IPEVector3 Rotation { get; set; } = new V3(0, 0, 0);
        public int Group { get; set; }
        public bool[] PassGroup { get; } = new bool[16];
        public float Mass { get; set; }
        public float PositionDamping { get; set; }
        public float RotationDamping { get; set; }
        public float Restitution { get; set; }
        public float Friction { get; set; }
    }

    public class PEXJoint : IPEXJoint
    {
        public string Name { get; set; } = "";
        public IPEXBody BodyA { get; set; }
        public IPEXBody BodyB { get; set; }
        public IPEVector3 Position { get; set; } = new V3(0, 0, 0);
        public IPEVector3 Rotation { get; set; } = new V3(0, 0, 0);
        public IPEVector3 Limit_MoveHigh { get; set; } = new V3(0, 0, 0);
        public IPEVector3 Limit_MoveLow { get; set; } = new V3(0, 0, 0);
        public IPEVector3 Limit_AngleHigh { get; set; } = new V3(0, 0, 0);
        public IPEVector3 Limit_AngleLow { get; set; } = new V3(0, 0, 0);
        public IPEVector3 SpringConst_Move { get; set; } = new V3(0, 0, 0);
        public IPEVector3 SpringConst_Rotate { get; set; } = new V3(0, 0, 0);
    }

    public class PEXVertex : IPEXVertex
    {
        public IPEXBone Bone1 { get; set; }
        public IPEXBone Bone2 { get; set; }
        public int Weight { get; set; } = 100;
        public IPEVector3 Position { get; set; } = new V3(0, 0, 0);
    }

    public class PEXFrameBone : IPEXFrameBone
    {
        public string Name { get; set; } = "";
        public IList<IPEXBone> Bones { get; } = new List<IPEXBone>();
    }

    public class PEXPmd : IPEXPmd
    {
        public IList<IPEXBone> Bone { get; } = new List<IPEXBone>();
        public IList<IPEXBody> Body { get; } = new List<IPEXBody>();
        public IList<IPEXJoint> Joint { get; } = new List<IPEXJoint>();
        public IList<IPEXVertex> Vertex { get; } = new List<IPEXVertex>();
        public IList<IPEXFrameBone> FrameBone { get; } = new List<IPEXFrameBone>();

        public object Clone()
        {
            var copy = new PEXPmd();
            var bones = Bone.ToDictionary(b => b, b => (IPEXBone)new PEXBone
            {
                Name = b.Name, NameE = b.NameE, Kind = b.Kind, Position = Copy.Of(b.Position)
            });
            var bodies = Body.ToDictionary(b => b, b =>
            {
                var n = new PEXBody
                {
                    Name = b.Name, Bone = Copy.Ref(bones, b.Bone), BoxKind = b.BoxKind, Mode = b.Mode,
                    BoxSize = Copy.Of(b.BoxSize), Position = Copy.Of(b.Position), Rotation = Copy.Of(b.Rotation),
                    Group = b.Group, Mass = b.Mass, PositionDamping = b.PositionDamping,
                    RotationDamping = b.RotationDamping, Restitution = b.Restitution, Friction = b.Friction
                };
                b.PassGroup.CopyTo(n.PassGroup, 0);
                return (IPEXBody)n;
            });
            foreach (var b in Bone)
            {
                bones[b].Parent = Copy.Ref(bones, b.Parent);
                bones[b].To = Copy.Ref(bones, b.To);
                copy.Bone.Add(bones[b]);
            }
            foreach (var b in Body) copy.Body.Add(bodies[b]);
            foreach (var j in Joint)
            {
                copy.Joint.Add(new PEXJoint
                {
                    Name = j.Name, BodyA = Copy.Ref(bodies, j.BodyA), BodyB = Copy.Ref(bodies, j.BodyB),
                    Position = Copy.Of(j.Position), Rotation = Copy.Of(j.Rotation),
                    Limit_MoveHigh = Copy.Of(j.Limit_MoveHigh), Limit_MoveLow = Copy.Of(j.Limit_MoveLow),
                    Limit_AngleHigh = Copy.Of(j.Limit_AngleHigh), Limit_AngleLow = Copy.Of(j.Limit_AngleLow),
                    SpringConst_Move = Copy.Of(j.SpringConst_Move), SpringConst_Rotate = Copy.Of(j.SpringConst_Rotate)
                });
            }
            foreach (var v in Vertex)
            {
                copy.Vertex.Add(new PEXVertex
                {
                    Bone1 = Copy.Ref(bones, v.Bone1), Bone2 = Copy.Ref(bones, v.Bone2), Weight = v.Weight,
                    Position = Copy.Of(v.Position)
                });
            }
            foreach (var f in FrameBone)
            {
                var n = new PEXFrameBone { Name = f.Name };
                foreach (var b in f.Bones) n.Bones.Add(Copy.Ref(bones, b));
                copy.FrameBone.Add(n);
            }
            return copy;
        }
    }

    /// <summary>Helpers of the deep copies: a new vector object, and a reference looked up in the copy.</summary>
    internal static class Copy
    {
        internal static V3 Of(IPEVector3 v)
        {
            return v == null ? null : new V3(v);
        }

        internal static T Ref<T>(Dictionary<T, T> map, T item) where T : class
        {
            T found;
            return item != null && map.TryGetValue(item, out found) ? found : null;
        }
    }
}
