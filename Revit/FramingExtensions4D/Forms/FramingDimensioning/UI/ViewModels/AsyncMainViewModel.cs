using BelleNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace BelleNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// View model of the collapsable main window of a running dimensioning.
    /// </summary>
    public class AsyncMainViewModel : ViewModelBaseForDetails
    {
    }
}
