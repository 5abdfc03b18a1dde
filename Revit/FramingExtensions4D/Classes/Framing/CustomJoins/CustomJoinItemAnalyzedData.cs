/*
 * Carries the start, mid and end points of an analyzed custom join item, returning them as a list
 * and testing whether a given point matches any of them.
 */
using System.Collections.Generic;
using BelleNia.Geometry;
using Autodesk.Revit.DB;

namespace BelleNia.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class CustomJoinItemAnalyzedData : CustomJoinItemAnalyzed
    {
        public XYZ StartPoint { get; set; }
        public XYZ EndPoint { get; set; }
        public XYZ MidPoint { get; set; }
        
        /// <summary>
        /// Returns the points in start, mid, end order; unset points appear as null entries.
        /// </summary>
        internal IEnumerable<XYZ> GetPoints()
        {
            return new List<XYZ>()
            {
                StartPoint,
                MidPoint,
                EndPoint
            };
        }
        
        public bool ContainsPoint(XYZ point)
        {
            // Equality is whatever PointUtils.IsTwoPointsEqual decides, and checking stops at the
            // first match.
            return PointUtils.IsTwoPointsEqual(StartPoint, point) || PointUtils.IsTwoPointsEqual(MidPoint, point) || PointUtils.IsTwoPointsEqual(EndPoint, point);
        }
    }
}
