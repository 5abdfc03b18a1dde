/*
 * Gives rebar direction; Horizontal, not None, is the zero default value.
 */
namespace BelleNia.ElementUtils {
	public enum RebarOrientation { Horizontal, Vertical, None }
}
