using System.Linq;
using SlimDX;

namespace PMDESurfaceEditor
{
	#region Spline 曲線(アンカー数 = 4)

	public class SC4Builder : CurveBuilder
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
				return new SplineCurve4(anchors);
			}
		}
	}
	#endregion
}
