/*
 * Lists selectable curve kinds: ellipse, Bezier and plain or smooth splines, each tagged four or
 * five.
 */
using SlimDX;

namespace PMDESurfaceEditor.GUI
{
    public enum FACurveBuilder
    {
        EllipseCurve5,
        BezierCurve4,
        SplineCurve4,
        SmoothSplineCurve4,
        SplineCurve5,
        SmoothSplineCurve5
    }
}
