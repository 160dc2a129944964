/*
 * Maps between stored FACurveBuilder values and curve builder objects, so settings files record
 * the kind of builder rather than a builder instance.
 */
namespace PMDESurfaceEditor.GUI
{
    /// <summary>
    /// 拡張メソッドの定義
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// FACurveBuilder --> CurveBuilderへの変換を行ないます。
        /// </summary>
        /// <param name="cb"></param>
        /// <returns></returns>
        public static CurveBuilder Origin(this FACurveBuilder cb)
        {
            // Returns a new builder on every call, and a value not listed falls back to
            // BC4Builder.
            switch (cb)
            {
                case FACurveBuilder.BezierCurve4:
                    return new BC4Builder();
                case FACurveBuilder.EllipseCurve5:
                    return new EC5Builder();
                case FACurveBuilder.SplineCurve4:
                    return new SC4Builder();
                case FACurveBuilder.SmoothSplineCurve4:
                    return new SSC4Builder();
                case FACurveBuilder.SplineCurve5:
                    return new SC5Builder();
                case FACurveBuilder.SmoothSplineCurve5:
                    return new SSC5Builder();
            }
            return new BC4Builder();
        }

        /// <summary>
        /// FACurveBuilder <-- CurveBuilderの逆変換を行ないます。
        /// </summary>
        /// <param name="cb"></param>
        /// <returns></returns>
        public static FACurveBuilder ToFA(this CurveBuilder cb)
        {
            // Checked by runtime type. BC4Builder and any unlisted type both map to BezierCurve4,
            // so for them Origin(ToFA(b)) gives a BC4Builder.
            if (cb is EC5Builder) return FACurveBuilder.EllipseCurve5;
            if (cb is SC4Builder) return FACurveBuilder.SplineCurve4;
            if (cb is SSC4Builder) return FACurveBuilder.SmoothSplineCurve4;
            if (cb is SC5Builder) return FACurveBuilder.SplineCurve5;
            if (cb is SSC5Builder) return FACurveBuilder.SmoothSplineCurve5;
            return FACurveBuilder.BezierCurve4;
        }
    }
}
