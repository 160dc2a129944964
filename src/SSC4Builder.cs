using System.Linq;
using SlimDX;

namespace PMDESurfaceEditor
{
	#region Smooth Spline(アンカー数 = 4)

	public class SSC4Builder : CurveBuilder
	{
		// required number of anchors to specify the curve
		public int NAnchor{ get { return 4; } }

		// custom anchors -> curve
		public ICurve GetCurve(Vector3[] anchors)
		{
			// Only fewer than four anchors is rejected; a longer array is passed on as is.
			if(anchors.Count() < 4){
				throw new InvalidAnchorsException();
			}
			else{
				return new SmoothSplineCurve4(anchors);
			}
		}
	}
	#endregion
}
