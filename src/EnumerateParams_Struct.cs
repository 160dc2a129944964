/*
 * Defines option sets: a vertex weight kind, a weight falloff, a bone placement mode, and two flag
 * records with one bool per rigid-body or joint parameter.
 */
using PEPlugin;
using PEPlugin.Pmd;
using PEPlugin.Pmx;

namespace PMDESurfaceEditor
{
    /// <summary>
    /// Names match the PMX deform kinds BDEF1, BDEF2 and BDEF4, which bind a vertex to one, two or
    /// four bones.
    /// </summary>
    public enum WeightTypeProperty
    {
        BDEF1,
        BDEF2,
        BDEF4
    }

    public enum WeightRateProperty
    {
        Dull,
        Normal,
        Sharp
    }

    public enum BonePosProperty
    {
        None,
        Nearest,
        Optimal
    }

    /// <summary>
    /// As a struct, a default instance has every flag false, so each parameter must be switched on
    /// explicitly.
    /// </summary>
    public struct EnableBodyLerp
    {
        public bool SizeX;
        public bool SizeY;
        public bool SizeZ;
        public bool Mass;
        public bool PositionDamping;
        public bool RotationDamping;
        public bool Restitution;
        public bool Friction;
    }

    public struct EnableJointLerp
    {
        public bool MoveX;
        public bool MoveY;
        public bool MoveZ;
        public bool AngleX;
        public bool AngleY;
        public bool AngleZ;
        public bool SpringMoveX;
        public bool SpringMoveY;
        public bool SpringMoveZ;
        public bool SpringRotX;
        public bool SpringRotY;
        public bool SpringRotZ;
    }
}
