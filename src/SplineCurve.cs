/*
 * Turns 3D anchors into a polynomial curve or a cubic Bézier curve. Each SplineCurve subclass
 * supplies only a coefficient table, an anchor count and a divisor. The base constructor folds the
 * table and the anchor offsets from anchors[0] into one coefficient per power, and GetPosition
 * evaluates that polynomial and adds anchors[0] back.
 */
using System;
using System.Linq;
using SlimDX;

namespace PMDESurfaceEditor
{
	abstract class SplineCurve : ICurve
	{
		readonly int nanc;
		readonly double div;
		readonly double[, ] array;
		readonly Vector3 origin;
		int nrow, nclm;
		double[] exeX, exeY, exeZ;

		/// <summary>
		/// Row i of the table becomes the coefficient of t^(i+1), and column j weights anchors[j +
		/// 1] − anchors[0]. Each table here has length − 1 columns, so the length check keeps
		/// indices in range.
		/// </summary>
		protected SplineCurve(int length, double div, double[, ] array, Vector3[] anchors)
		{
			if (anchors.Count() < length)
				throw new ArgumentException();

			this.nanc = length;
			this.div = div;
			this.array = array;
			this.origin = anchors[0];

			nrow = array.GetLength(0);
			nclm = array.GetLength(1);

			exeX = new double[nrow];
			exeY = new double[nrow];
			exeZ = new double[nrow];

			for (int i = 0; i < nrow; i ++) {
				exeX[i] = exeY[i] = exeZ[i] = 0d;

				for (int j = 0; j < nclm; j ++) {
					exeX[i] += array[i, j] * (anchors[j + 1].X - anchors[0].X);
					exeY[i] += array[i, j] * (anchors[j + 1].Y - anchors[0].Y);
					exeZ[i] += array[i, j] * (anchors[j + 1].Z - anchors[0].Z);
				}
			}
		}

		public Vector3 GetPosition(float s)
		{
			// The parameter s in [0, 1] is stretched to t in [0, nanc − 1], and the Horner loop
			// sums exe[i]·t^(i+1) with no constant term, so s = 0 returns anchors[0]. For
			// SplineCurve4, s = 1/3 gives t = 1; the rows then sum to 6·(a1 − a0), which DIV = 6
			// turns into anchors[1].
			double t = s * (nanc - 1);
			double rX = 0d, rY = 0d, rZ = 0d;

			for (int i = nrow - 1; i >= 0; i --) {
				rX = (rX + exeX[i]) * t;
				rY = (rY + exeY[i]) * t;
				rZ = (rZ + exeZ[i]) * t;
			}

			rX = rX / div + origin.X;
			rY = rY / div + origin.Y;
			rZ = rZ / div + origin.Z;

			return new Vector3((float)rX, (float)rY, (float)rZ);
		}
	}

	class SplineCurve4 : SplineCurve
	{
		static readonly double[,] ARRAY = new double[,] {
			{ 18d, -9d, 2d }, { -15d, 12d, -3d }, { 3d, -3d, 1d }
		};

		internal const int NANC = 4;
		internal const double DIV = 6d;

		internal SplineCurve4(Vector3[] anchors)
			: base(NANC, DIV, ARRAY, anchors)
		{
		}
	}

	class SmoothSplineCurve4 : SplineCurve
	{
		static readonly double[,] ARRAY = new double[,] {
			{ 162d, -162d, 94d }, { 135d, 135d, -135d }, { -270d, 90d, 30d },
			{ 105d, -75d, 15d }, { -12d, 12d, -4d }
		};

		internal const int NANC = 4;
		internal const double DIV = 120d;

		internal SmoothSplineCurve4(Vector3[] anchors)
			: base(NANC, DIV, ARRAY, anchors)
		{
		}
	}

	class SplineCurve5 : SplineCurve
	{
		static readonly double[,] ARRAY = new double[,] {
			{ 96d, -72d, 32d, -6d }, { -104d, 114d, -56d, 11d }, { 36d, -48d, 28d, -6d },
			{ -4d, 6d, -4d, 1d }
		};

		internal const int NANC = 5;
		internal const double DIV = 24d;

		internal SplineCurve5(Vector3[] anchors)
			: base(NANC, DIV, ARRAY, anchors)
		{
		}
	}

	class SmoothSplineCurve5 : SplineCurve
	{
		static readonly double[,] ARRAY = new double[,] {
			{ 6144d, 0d, -6144d, 4872d }, { 25600d, -21600d, 25600d, -14800d }, { -42240d, 39600d, -34560d, 16680d },
			{ 22240d, -22950d, 19360d, -8605d }, { -4944d, 5400d, -4656d, 2028d }, { 400d, -450d, 400d, -175d }
		};

		internal const int NANC = 5;
		internal const double DIV = 7200d;

		internal SmoothSplineCurve5(Vector3[] anchors)
			: base(NANC, DIV, ARRAY, anchors)
		{
		}
	}

	class BezierCurve4 : ICurve
	{
		internal const int NANC = 4;

		float[] execx, execy, execz;

		internal BezierCurve4(Vector3[] anc)
		{
			if (anc.Count() < 4)
				throw new ArgumentException();

			execx = new float[NANC];
			execy = new float[NANC];
			execz = new float[NANC];

			for (int i = 0; i < NANC; i++) {
				execx[i] = anc[i].X;
				execy[i] = anc[i].Y;
				execz[i] = anc[i].Z;
			}
		}

		/// <summary>
		/// The weights s^(3−i)·t^i are combined with the coefficients 1, 3, 3, 1 in Get, the cubic
		/// Bernstein form. So t = 0 returns the first anchor and t = 1 the fourth.
		/// </summary>
		public Vector3 GetPosition(float t)
		{
			float s = 1f - t;
			float[] pows = new float[NANC];

			for (int i = 0; i < NANC; i++)
				pows[i] = (float)(Math.Pow(s, 3 - i) * Math.Pow(t, i));

			return new Vector3(Get(pows, execx), Get(pows, execy), Get(pows, execz));
		}

		float Get(float[] e, float[] p)
		{
			return e[0] * p[0] + 3 * e[1] * p[1] + 3 * e[2] * p[2] + e[3] * p[3];
		}
	}
}
