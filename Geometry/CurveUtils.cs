using Autodesk.Revit.DB;

namespace BelleNia.Geometry
{
    public static class CurveUtils
    {
        /// <summary>
        /// The curve's start point for index 0, its end point for index 1.
        /// </summary>
        public static XYZ GetEndPoint(Curve curve, int index)
        {
            return curve.GetEndPoint(index);
        }
    }
}
