/*
 * Groups the vectors, plane and distances used to shift a Revit dimension line.
 */
using Autodesk.Revit.DB;

namespace BelleNia.ElementUtils {
	/// <summary>
	/// As a mutable struct, each assignment copies every field.
	/// </summary>
	public struct ShiftDimensionLineItem {
		public XYZ _dimVec;
		public Plane _dimPlane;
		public XYZ _elementToDimVec;
		public XYZ _shiftVec;
		public double _distanceToShift;
		public double _realOffset;
		public double _neededOffset;
	}
}
