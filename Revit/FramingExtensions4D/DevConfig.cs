/*
 * Holds two settable settings: a framing tool type and a library path.
 */
namespace BelleNia.Revit.FramingExtensions4D
{
    public class DevConfig
    {
        public enum FramingToolType { wood, steel }
        public FramingToolType FramingType { get; set; }
        public string LibraryPath { get; set; }
        /// <summary>
        /// FramingType defaults to wood, the enum's zero value, and LibraryPath stays null.
        /// </summary>
        public DevConfig()
        {

        }
    }
}
