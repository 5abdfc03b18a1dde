/*
 * Names the face or layer an element belongs to; Undifiend is the zero default.
 */
namespace BelleNia.ElementUtils {
	public enum LayerType {
		Undifiend,
		Top,
		Bottom,
		Interior,
		Exterior,
		Side
	}
}
