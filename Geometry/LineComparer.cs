/*
 * Lets Revit Line objects serve as set or dictionary keys, testing equality through LineUtils and
 * hashing the concatenated text of both endpoints.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace BelleNia.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x,y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch { }
            // Reached only when reading an endpoint throws.
            return obj.GetHashCode();
        }
    }
}
