using BelleNia.Wpf.Extensions.Base;

namespace BelleNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
    /// <summary>
    /// Base of the framing dimensioning screens' view models.
    /// </summary>
    public abstract class ViewModelBaseForDetails : ViewModelBase
    {
    }
}
