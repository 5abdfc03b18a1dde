using BelleNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace BelleNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// View model of the dimension configuration window.
    /// </summary>
    public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
    {
        /// <summary>
        /// Called once the window is loaded. No configuration data is named yet, so there is
        /// nothing to read.
        /// </summary>
        public void Load()
        {
        }
    }
}
