using Autodesk.Revit.DB;

namespace BelleNia.Geometry
{
    public static class PointUtils
    {
        /// <summary>
        /// True when both points are set and equal within Revit's tolerance; a null point equals
        /// nothing.
        /// </summary>
        public static bool IsTwoPointsEqual(XYZ first, XYZ second)
        {
            return first != null && second != null && first.IsAlmostEqualTo(second);
        }
    }
}
