/*
 * Builds a five-anchor curve out of quarter-ellipse arcs: EC5Builder checks the anchor count and
 * hands the array to EllipseCurve. EllipseCurve chooses, once at construction, a closed or open
 * implementation by whether anchors 0 and 4 nearly coincide, and forwards every GetPosition call
 * to it. Both implementations precompute offset vectors in their constructors and evaluate t by
 * splitting t*4 into four quarter-turns of cos and sin. The open form passes anchors 0 to 4 in
 * order at t = 0, 0.25, 0.5, 0.75 and 1.
 */
using System.Linq;
using SlimDX;

namespace PMDESurfaceEditor
{
	#region 例外クラス

	//***
	//	制御点の数(アンカー数)が不正な時に投げる exception
	//***
	public class InvalidAnchorsException : System.ArgumentException
	{
		public InvalidAnchorsException() : base("Error: Invalid number of anchors."){}
	}

	#endregion

	#region 楕円スプライン曲線(アンカー数 = 5)

	// NOTE: この曲線は開曲線でも閉曲線でもありえます
	public class EC5Builder : CurveBuilder
	{
		// required number of anchors to specify the curve
		public int NAnchor{ get { return 5; } }

		// custom anchors -> curve
		public ICurve GetCurve(Vector3[] anchors)
		{
			// Only the first five anchors are read; extra ones are ignored.
			if(anchors.Count() < EllipseCurve.NANC){
				throw new InvalidAnchorsException();
			}
			else{
				return new EllipseCurve(anchors);
			}
		}
	}

	// impl.
	internal class EllipseCurve : ICurve
	{
		// 始点と終点の距離がこれ未満なら閉曲線とみなす
		const float NEGLECT_DIST = 0.01f;

		//***
		//	内部オブジェクトを制御点に応じて作りわける
		//***
		internal const int NANC = 5;
		private ICurve curve;
		/// <summary>
		/// For example, a gap of 0.005 between anchors 0 and 4 selects the closed form.
		/// </summary>
		internal EllipseCurve(Vector3[] anc)
		{
			// first and last anchors are equal?
			if(Vector3.Distance(anc[0], anc[NANC-1]) < NEGLECT_DIST){
				this.curve = new CloseEllipseCurve(anc);
			}
			else{
				this.curve = new OpenEllipseCurve(anc);
			}
		}
		public Vector3 GetPosition(float t)
		{
			return this.curve.GetPosition(t);
		}
	}

	//***
	//	start が end と異なる楕円スプラインパス曲線に関する関数
	//***
	internal class OpenEllipseCurve : ICurve
	{
		const double PI_DIV2 = System.Math.PI/2;
		Vector3 p,q;
		Vector3 p1,p2,p3,p4;
		Vector3 q1,q2,q3,q4;
		Vector3 r,s;
		Vector3 r1,r2,r3;
		Vector3 s1,s2,s3;

		/// <summary>
		/// Two frames are built at anchor 2, one along the direction to anchor 0 and one along the
		/// direction to anchor 4, each completed by cross products with SE into three orthonormal
		/// axes. Summing a vector's three projections restores it, so p + p2 + p4 is anchor 1 and q
		/// + q2 + q4 is anchor 3. The axes exist only when SC and DL are not parallel to SE.
		/// </summary>
		internal OpenEllipseCurve(Vector3[] anc)
		{
			const int S = 0;	// start
			const int C = 1;	// control
			const int LC= 2;	// ease
			const int E = 3;	// end
			const int D = 4;	// depth

			var SE = anc[C] - anc[E];	// start - end
			var SC = Vector3.Normalize(anc[S] - anc[LC]);	// start - control
			// 探索的平面に直交した軸(直交座標判定用)
			var axisSDET = Vector3.Normalize(Vector3.Cross(SC, SE));
			var axisSVRT = Vector3.Normalize(Vector3.Cross(axisSDET, SC));
			var DL = Vector3.Normalize(anc[D] - anc[LC]);
			var axisDDET = Vector3.Normalize(Vector3.Cross(DL, SE));
			var axisDVRT = Vector3.Normalize(Vector3.Cross(axisDDET, DL));

			// 始点から最も遠い点
			var farS = anc[C] - anc[LC];
			var farD = anc[E] - anc[LC];
			// 始点から最も遠い点から(探索的)平面に落とした垂線の足
			this.p = anc[LC] + Vector3.Dot(farS, SC)*SC;
			this.q = anc[LC] + Vector3.Dot(farD, DL)*DL;
			this.p1 = anc[S] - this.p;
			this.q1 =   anc[LC] - this.q;
			this.p2 = Vector3.Dot(farS, axisSVRT)*axisSVRT;
			this.q2 = Vector3.Dot(farD, axisDVRT)*axisDVRT;
			this.p3 = anc[LC] - this.p;
			this.q3 = anc[D] - this.q;
			this.p4 = Vector3.Dot(farS, axisSDET)*axisSDET;
			this.q4 = Vector3.Dot(farD, axisDDET)*axisDDET;

			// second half
			var center = (anc[S] + anc[C] + anc[E] + anc[D])/4;
			// A third axis, from anchor 2 toward the mean of anchors 0, 1, 3 and 4, gives the
			// middle frame shared by r and s, so both middle quarters meet at anchor 2.
			SC = Vector3.Normalize(center - anc[LC]);	// middle - control
			// 探索的平面に直交した軸(直交座標判定用)
			axisSDET = Vector3.Normalize(Vector3.Cross(SC, SE));
			axisSVRT = Vector3.Normalize(Vector3.Cross(axisSDET, SC));

			// 中心方向の軸に落とした垂線の足
			this.r = anc[LC] + Vector3.Dot(farS, SC)*SC;
			this.s = anc[LC] + Vector3.Dot(farD, SC)*SC;

			this.r1 = Vector3.Dot(farS, axisSVRT)*axisSVRT;
			this.s2 = Vector3.Dot(farD, axisSVRT)*axisSVRT;
			this.r2 = anc[LC] - this.r;
			this.s1 = anc[LC] - this.s;
			this.r3 = Vector3.Dot(farS, axisSDET)*axisSDET;
			this.s3 = Vector3.Dot(farD, axisSDET)*axisSDET;
		}
		public Vector3 GetPosition(float t)
		{
			// t is not clamped: values below 0 or above 1 fall into the first or last quarter and
			// extrapolate the arcs.
			double th = t*4;
			if(th < 1){
				double thr = PI_DIV2*th;
				float cos = (float)System.Math.Cos(thr);
				float sin = (float)System.Math.Sin(thr);
				return this.p + cos*this.p1 + sin*this.p2 + sin*sin*this.p4;
			}
			if(th < 2){
				th-=1;
				var thr = PI_DIV2*th;
				var cos = (float)System.Math.Cos(thr);
				var sin = (float)System.Math.Sin(thr);
				// Blends linearly from the first-frame arc, which starts at anchor 1, into the
				// middle-frame arc, which ends at r + r2 = anchor 2, keeping both joins
				// continuous.
				return (float)(1-th)*(this.p + cos*this.p2 + sin*this.p3 + cos*cos*this.p4) +
				                 (float) th*(this.r + cos*this.r1 + sin*this.r2  + cos*cos*this.r3);
			}
			if(th < 3){
				th-=2;
				var thr = PI_DIV2*th;
				var cos = (float)System.Math.Cos(thr);
				var sin = (float)System.Math.Sin(thr);
				// Mirror of the previous quarter: starting from s + s1 = anchor 2, the weight
				// shifts to the end-frame arc, which ends at anchor 3.
				return (float)th*(this.q + cos*this.q1 + sin*this.q2 + sin*sin*this.q4) +
				            (float)(1-th)*(this.s + cos*this.s1 + sin*this.s2 + sin*sin*this.s3);
			}
			th-=3;
			double thr2 = PI_DIV2*th;
			float cos2 = (float)System.Math.Cos(thr2);
			float sin2 = (float)System.Math.Sin(thr2);
			return this.q + cos2*this.q2 + sin2*this.q3 + cos2*cos2*this.q4;
		}
	}

	//***
	//	start が end と同じ楕円スプラインパス曲線に関する関数
	//***
	internal class CloseEllipseCurve : ICurve
	{
		const double PI_DIV2 = System.Math.PI/2;
		Vector3 p,q;
		Vector3 p1,p2,p3,p4;
		Vector3 q1,q2,q3,q4;

		/// <summary>
		/// Reads anchors 0 to 3 only and builds one frame at anchor 1 along the line from anchor 3;
		/// p and q are the feet of anchors 0 and 2 on that line.
		/// </summary>
		internal CloseEllipseCurve(Vector3[] anc)
		{
			const int S = 0;	// start
			const int C = 1;	// control
			const int LC= 2;	// ease
			const int E = 3;	// end

			var SE = anc[LC] - anc[S];	// ease - start
			var SC = Vector3.Normalize(anc[C] - anc[E]);	// control - end
			// 探索的平面に直交した軸(直交座標判定用)
			var axisSDET = Vector3.Normalize(Vector3.Cross(SC, SE));
			var axisSVRT = Vector3.Normalize(Vector3.Cross(axisSDET, SC));

			// 始点から最も遠い点
			var farS = anc[S] - anc[C];
			var farD = anc[LC] - anc[C];
			// 始点から最も遠い点から(探索的)平面に落とした垂線の足
			this.p = anc[C] + Vector3.Dot(farS, SC)*SC;
			this.q = anc[C] + Vector3.Dot(farD, SC)*SC;
			this.p1 = anc[E] - this.p;
			this.q1 = anc[C] - this.q;
			this.p2 = Vector3.Dot(farS, axisSVRT)*axisSVRT;
			this.q2 = Vector3.Dot(farD, axisSVRT)*axisSVRT;
			this.p3 = anc[C] - this.p;
			this.q3 = anc[E] - this.q;
			this.p4 = Vector3.Dot(farS, axisSDET)*axisSDET;
			this.q4 = Vector3.Dot(farD, axisSDET)*axisSDET;
		}
		public Vector3 GetPosition(float t)
		{
			// Trace: t = 0 gives p + p1 = anchor 3, t = 0.25 gives anchor 0, t = 0.5 gives p + p3
			// = anchor 1, t = 0.75 gives anchor 2, and t = 1 gives q + q3 = anchor 3 again.
			double th = t*4;
			if(th < 1){
				double thr = PI_DIV2*th;
				float cos = (float)System.Math.Cos(thr);
				float sin = (float)System.Math.Sin(thr);
				return this.p + cos*this.p1 + sin*this.p2 + sin*sin*this.p4;
			}
			if(th < 2){
				th-=1;
				var thr = PI_DIV2*th;
				var cos = (float)System.Math.Cos(thr);
				var sin = (float)System.Math.Sin(thr);
				return this.p + cos*this.p2 + sin*this.p3 + cos*cos*this.p4;
			}
			if(th < 3){
				th-=2;
				var thr = PI_DIV2*th;
				var cos = (float)System.Math.Cos(thr);
				var sin = (float)System.Math.Sin(thr);
				return this.q + cos*this.q1 + sin*this.q2 + sin*sin*this.q4;
			}
			th-=3;
			double thr2 = PI_DIV2*th;
			float cos2 = (float)System.Math.Cos(thr2);
			float sin2 = (float)System.Math.Sin(thr2);
			return this.q + cos2*this.q2 + sin2*this.q3 + cos2*cos2*this.q4;
		}
	}
	#endregion
}
