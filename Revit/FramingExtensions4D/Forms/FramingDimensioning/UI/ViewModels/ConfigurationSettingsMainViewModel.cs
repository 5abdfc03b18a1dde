using BelleNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace BelleNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// View model of the settings of a dimensioning configuration.
    /// </summary>
    public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails
    {
    }
}
