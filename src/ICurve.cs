/*
 * A curve builder takes its fixed anchor count and returns a curve sampled by one float.
 */
using PEPlugin;
using PEPlugin.Pmd;
using PEPlugin.Pmx;

using SlimDX;

namespace PMDESurfaceEditor
{
    public interface ICurve
    {
        Vector3 GetPosition(float p);
    }

    public interface CurveBuilder
    {
        int NAnchor { get; }
        ICurve GetCurve(Vector3[] anchors);
    }
}
