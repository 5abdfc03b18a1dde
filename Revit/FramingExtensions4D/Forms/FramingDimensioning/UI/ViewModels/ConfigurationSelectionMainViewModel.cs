using BelleNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace BelleNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// View model of the choice of a dimensioning configuration.
    /// </summary>
    public class ConfigurationSelectionMainViewModel : ViewModelBaseForDetails
    {
    }
}
