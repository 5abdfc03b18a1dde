using BelleNia.CutOpening.UI.Views;

namespace BelleNia.CutOpening.UI.ViewModels
{
    /// <summary>
    /// Makes the view model of each openings manager window.
    /// </summary>
    public class ManageOpeningsViewModelProvider
    {
        public ManageOpeningsViewModel Provide(ManageOpeningsMainView view)
        {
            return new ManageOpeningsViewModel(view);
        }
    }
}
