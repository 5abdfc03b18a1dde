/*
 * Classifies roof beams as bit flags, so one value can combine several kinds.
 */
using System;

namespace BelleNia.ElementUtils {
	[Flags]
	public enum RoofBeamType {
		Undefined = 0,
		Rafter = 1,
		Hip = 2,
		Valley = 4,
		Ridge = 8,
		Trimer = 16,
		Girder = 32,
		Sleeper = 64
	}
}
