using Autodesk.Revit.DB;

namespace BelleNia.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// True when the lines start at the same point and end at the same point; a reversed line
        /// is another line.
        /// </summary>
        public static bool AreLinesEqual(Line first, Line second)
        {
            if (ReferenceEquals(first, second))
            {
                return true;
            }
            return first != null && second != null
                && PointUtils.IsTwoPointsEqual(CurveUtils.GetEndPoint(first, 0), CurveUtils.GetEndPoint(second, 0))
                && PointUtils.IsTwoPointsEqual(CurveUtils.GetEndPoint(first, 1), CurveUtils.GetEndPoint(second, 1));
        }
    }
}
