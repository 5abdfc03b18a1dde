/*
 * Lists element kinds for CNC output; none is the zero default.
 */
namespace BelleNia.ElementUtils.StorageClasses {
	public enum CNCElementType {
		none,
		chord,
		web,
		plate,
		hole,
		stud,
		log,
		frameBeam,
		detail,
		panel,
		sheathing
	}
}
