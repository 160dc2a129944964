/*
 * Each builder checks the anchor count and wraps a base curve in UniformVelocityCurve at the
 * resolution given to its constructor. The wrapper samples the base curve at evenly spaced
 * parameters and records each sample's share of the polyline length. GetPosition then picks a
 * stored sample instead of evaluating the base curve again.
 */
using System;
using System.Linq;
using SlimDX;

namespace PMDESurfaceEditor
{
	public class UVEC5Builder : CurveBuilder
	{
		private int resolution;

		public UVEC5Builder(int r)
		{
			resolution = r;
		}

		public int NAnchor { get { return 5; } }

		public ICurve GetCurve(Vector3[] anchors)
		{
			if (anchors.Count() < 5)
				throw new InvalidAnchorsException();

			return new UniformVelocityCurve(new EllipseCurve(anchors), resolution);
		}
	}

	public class UVSC4Builder : CurveBuilder
	{
		private int resolution;

		public UVSC4Builder(int r)
		{
			resolution = r;
		}

		public int NAnchor { get { return 4; } }

		public ICurve GetCurve(Vector3[] anchors)
		{
			if (anchors.Count() < 4)
				throw new InvalidAnchorsException();

			return new UniformVelocityCurve(new SplineCurve4(anchors), resolution);
		}
	}

	public class UVSSC4Builder : CurveBuilder
	{
		private int resolution;

		public UVSSC4Builder(int r)
		{
			resolution = r;
		}

		public int NAnchor { get { return 4; } }

		public ICurve GetCurve(Vector3[] anchors)
		{
			if (anchors.Count() < 4)
				throw new InvalidAnchorsException();

			return new UniformVelocityCurve(new SmoothSplineCurve4(anchors), resolution);
		}
	}

	public class UVSC5Builder : CurveBuilder
	{
		private int resolution;

		public UVSC5Builder(int r)
		{
			resolution = r;
		}

		public int NAnchor { get { return 5; } }

		public ICurve GetCurve(Vector3[] anchors)
		{
			if (anchors.Count() < 5)
				throw new InvalidAnchorsException();

			return new UniformVelocityCurve(new SplineCurve5(anchors), resolution);
		}
	}

	public class UVSSC5Builder : CurveBuilder
	{
		private int resolution;

		public UVSSC5Builder(int r)
		{
			resolution = r;
		}

		public int NAnchor { get { return 5; } }

		public ICurve GetCurve(Vector3[] anchors)
		{
			if (anchors.Count() < 5)
				throw new InvalidAnchorsException();

			return new UniformVelocityCurve(new SmoothSplineCurve5(anchors), resolution);
		}
	}

	public class UVBC4Builder : CurveBuilder
	{
		private int resolution;

		public UVBC4Builder(int r)
		{
			resolution = r;
		}

		public int NAnchor { get { return 4; } }

		public ICurve GetCurve(Vector3[] anchors)
		{
			if (anchors.Count() < 4)
				throw new InvalidAnchorsException();

			return new UniformVelocityCurve(new BezierCurve4(anchors), resolution);
		}
	}

	class UniformVelocityCurve : ICurve
	{
		int n;
		float[] d;
		Vector3[] p;

		internal UniformVelocityCurve(ICurve curve, int resolution)
		{
			n = resolution;
			p = new Vector3[n];
			// A resolution below 1 makes this allocation throw. With a resolution of 1, the only
			// sample is the start point, and GetPosition always returns it.
			d = new float[n - 1];

			int i;
			float div;
			double[] temp = new double[n];
			double sum;

			div = 1f / (n - 1);

			p[0] = curve.GetPosition(0f);

			// The samples are evenly spaced in t. With n = 5, div = 0.25, they are at 0, 0.25,
			// 0.5, 0.75 and 1, so the last one is the curve's end.
			for (i = 1; i < n; i++)
				p[i] = curve.GetPosition(div * i);

			temp[0] = 0;

			for (i = 1; i < n; i++)
				temp[i] = temp[i - 1] + Vector3.Distance(p[i - 1], p[i]);

			// d[i] is the share of the polyline length up to sample i + 1, so with samples 1 and 3
			// units apart, d = 0.25, 1. If every sample coincides, sum is zero and each d is NaN.
			sum = temp[n - 1];

			for (i = 0; i < n - 1; i++)
				d[i] = (float)(temp[i + 1] / sum);
		}

		/// <summary>
		/// Returns the first sample i with t &lt; d[i]. With d = 0.25, 1, t = 0.1 gives p[0] and t
		/// = 0.5 gives p[1]. A t of 1 or more, or a NaN d, falls through to the last sample.
		/// </summary>
		public Vector3 GetPosition(float t)
		{
			int i;

			for (i = 0; i < n - 1; i++) {
				if (t < d[i])
					break;
			}

			return p[i];
		}
	}
}
