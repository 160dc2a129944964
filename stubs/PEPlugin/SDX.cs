// Stand-in for the editor API's vector class (PEPlugin.SDX.V3): a mutable vector object that the
// editor's elements hold and hand out, convertible to and from SlimDX.Vector3.
using PEPlugin.Pmd;

namespace PEPlugin.SDX
{
    public class V3 : IPEVector3
    {
        public float X { get; set; }
        public float Y { get; set; }
        public float Z { get; set; }

        public V3(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public V3(IPEVector3 v) : this(v.X, v.Y, v.Z)
        {
        }

        public static implicit operator SlimDX.Vector3(V3 v)
        {
            return new SlimDX.Vector3(v.X, v.Y, v.Z);
        }

        public static implicit operator V3(SlimDX.Vector3 v)
        {
            return new V3(v.X, v.Y, v.Z);
        }

        public static V3 operator +(V3 a, V3 b)
        {
            return new V3(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        }

        public static V3 operator *(V3 v, float s)
        {
            return new V3(v.X * s, v.Y * s, v.Z * s);
        }

        public static V3 operator /(V3 v, float s)
        {
            return new V3(v.X / s, v.Y / s, v.Z / s);
        }
    }
}
