/*
 * Three builders report how many anchors their curve needs and check that at least that many were
 * given. Each then constructs a five-anchor spline, a five-anchor smooth spline or a four-anchor
 * Bézier curve.
 */
using System;
using System.Linq;
using SlimDX;

namespace PMDESurfaceEditor
{
	public class SC5Builder : CurveBuilder
	{
		public int NAnchor { get { return 5; } }

		public ICurve GetCurve(Vector3[] anchors)
		{
			if (anchors.Count() < 5)
				throw new InvalidAnchorsException();

			return new SplineCurve5(anchors);
		}
	}

	public class SSC5Builder : CurveBuilder
	{
		public int NAnchor { get { return 5; } }

		public ICurve GetCurve(Vector3[] anchors)
		{
			if (anchors.Count() < 5)
				throw new InvalidAnchorsException();

			return new SmoothSplineCurve5(anchors);
		}
	}

	public class BC4Builder : CurveBuilder
	{
		public int NAnchor { get { return 4; } }

		public ICurve GetCurve(Vector3[] anchors)
		{
			if (anchors.Count() < 4)
				throw new InvalidAnchorsException();

			return new BezierCurve4(anchors);
		}
	}
}
