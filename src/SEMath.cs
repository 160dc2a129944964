/*
 * Static vector helpers on SlimDX types: degree and radian conversion, distances and side tests
 * between points and lines, and conversion of an orthonormal frame or a quaternion into Euler
 * angles. EulerByLine and EulerByLineSub build a frame from two segments and pass it to
 * Matrix2Euler.
 */
using System;

using SlimDX;

namespace PMDESurfaceEditor {
public abstract class SEMath {
	public const float DEG2RAD = (float) (Math.PI / 180);
	public const float RAD2DEG = (float) (180 / Math.PI);

	# region EulerAngle Degree/Radian conversion

	// Get Radian from Degree
	public static Vector3 Degree2Radian(Vector3 v) {
		return v * DEG2RAD;
	}

	// Get Degree from Radian
	public static Vector3 Radian2Degree(Vector3 v) {
		return v * RAD2DEG;
	}

	# endregion


	# region Distance between the point and the line (plane)

	// Line, Point
	public static float DistanceLinePoint(Vector3 p1, Vector3 p2, Vector3 v) {
		// Projects v - p1 onto the unit line direction and gets the remainder by Pythagoras: p1
		// (0,0,0), p2 (2,0,0) and v (1,1,0) give sqrt(2 - 1) = 1.
		Vector3 v1 = Vector3.Normalize(Vector3.Subtract(p2, p1));
		Vector3 v2 = Vector3.Subtract(v, p1);
		var scale = Vector3.Dot(v1, v2);
		return (float) Math.Sqrt(v2.LengthSquared() - Math.Pow(scale, 2));
	}

	// Vector, Point
	public static float DistanceVectorPoint(Vector3 p, Vector3 n, Vector3 v) {
		// n is used as given, so it must have unit length for the result to be the distance from
		// the line through p.
		Vector3 v1 = Vector3.Subtract(v, p);
		var scale = Vector3.Dot(n, v1);
		return (float) Math.Sqrt(v1.LengthSquared() - Math.Pow(scale, 2));
	}

	// Line, Point
	public static bool OnOneSideOfLine(Vector3 p1, Vector3 p2, Vector3 s, Vector3 v) {
		Vector3 v1 = Vector3.Subtract(p2, p1);
		Vector3 v2 = Vector3.Subtract(s, p1);
		Vector3 v3 = Vector3.Subtract(v, p1);
		// The two cross products point the same way when s and v lie on the same side. With the
		// line along X, s (0,1,0) and v (0,-1,0) give (0,0,1)·(0,0,-1) = -1, so false; a point on
		// the line counts as the same side.
		return Vector3.Dot(Vector3.Cross(v1, v2), Vector3.Cross(v1, v3)) >= 0;
	}

	// (P,Q),V
	public static bool OnOneDirection(Vector3 p, Vector3 q, Vector3 v) {
		Vector3 v1 = Vector3.Subtract(q, p);
		Vector3 v2 = Vector3.Subtract(v, p);

		return Vector3.Dot(v1, v2) >= 0;
	}
	# endregion

	# region Calculation rotation matrix

	// Two line (Exactly, Line-Segment) ( p1 -> p2 ), ( q1 -> q2 )
	public static Vector3 EulerByLine(Vector3 p1, Vector3 p2, Vector3 q1, Vector3 q2) {
		Vector3 v1 = Vector3.Normalize(Vector3.Subtract(p2, p1));
		Vector3 v2, v3;
		Vector3 v = Vector3.Subtract(q1, q2);
		// v3 is normal to both segment directions, and v2 = v1 × v3 completes the frame.
		v3 = Vector3.Normalize(Vector3.Cross(v, v1));
		v2 = Vector3.Normalize(Vector3.Cross(v1, v3));

		return Matrix2Euler(v1, v2, v3);
	}

	// Two line derivation (get Subvector) ( p1 -> p2 ), ( q1 -> q2 )
	public static Vector3 EulerByLineSub(Vector3 p1, Vector3 p2, Vector3 q1, Vector3 q2) {
		Vector3 v1 = Vector3.Normalize(Vector3.Subtract(p2, p1));
		Vector3 v2, v3;
		Vector3 v = Vector3.Subtract(q1, q2);
		v3 = Vector3.Normalize(Vector3.Cross(v, v1));
		v2 = Vector3.Normalize(Vector3.Cross(v1, v3));

		// Same frame, but v2 becomes the first axis and -v1 the second.
		return Matrix2Euler(v2, -v1, v3);
	}


	// Converter of (Vector3, Vector3, Vector3), (XYZ, Rotation 3-axis) to (Radian, Radian, Radian) ZXY rotation
	public static Vector3 Matrix2Euler(Vector3 v1, Vector3 v2, Vector3 v3) {
		// sinθx = -ωz ( -π/2 ≤ θx ≤ π/2 )
		var p = -v3.Y;
		// p is clamped so Asin never sees rounding past ±1.
		var thx = (p <= -1)? (float) - Math.PI / 2 : ((p >= 1)? (float) Math.PI / 2 : (float) Math.Asin(p));

		// ωx / cosθx = ωy / cosθy
		var thy = (Math.Abs(p) > 0.999f)? (float) Math.Atan2(     -v1.Z,        v1.X) :
							   (float) Math.Atan2( v3.X,        v3.Z);
		var thz = (Math.Abs(p) > 0.999f)? 0f : (float) Math.Atan2(-v1.Y,        v2.Y);
		return new Vector3(thx, thy, thz);
	}

	// Converter of Quaternion to (Yaw, Pitch, Roll)
	public static Vector3 Quat2Euler(Quaternion q) {
		float heading, attitude, bank;
		var test = -2 * (q.Y * q.Z + q.W * q.X);

		// Near that pole, bank takes the sign of test and attitude is set to 0; the result is
		// returned in X, Y, Z order as (bank, heading, attitude).
		if (Math.Abs(test) > 0.999f) {
			bank = (float)Math.PI / 2 * test;
			heading = (float)Math.Atan2(-q.X * q.Z, 0.5f - (q.Y * q.Y) - (q.Z * q.Z));
			attitude = 0;
		} else {
			bank = (float)Math.Asin(test);
			heading = (float)Math.Atan2(q.X * q.Z - q.W * q.Y, 0.5f - (q.X * q.X) - (q.Y * q.Y));
			attitude = (float)Math.Atan2(q.X * q.Y - q.W * q.Z, 0.5f - (q.X * q.X) - (q.Z * q.Z));
		}
		return new Vector3(bank, heading, attitude);
	}
	# endregion
}
}
