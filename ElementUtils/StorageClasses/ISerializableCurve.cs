/*
 * Contract for any type that can hand back a Revit Curve.
 */
using Autodesk.Revit.DB;

namespace BelleNia.ElementUtils.StorageClasses {
	public interface ISerializableCurve {
		Curve GetCurve();
	}
}
