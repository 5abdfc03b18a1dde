using System.Threading.Tasks;
using BelleNia.CutOpening.UI.Views;
using BelleNia.Wpf.Extensions.Base;

namespace BelleNia.CutOpening.UI.ViewModels
{
    /// <summary>
    /// View model of the openings manager window, which it keeps while the window is open.
    /// </summary>
    public class ManageOpeningsViewModel : ViewModelBase
    {
        private ManageOpeningsMainView _view;

        public ManageOpeningsViewModel(ManageOpeningsMainView view)
        {
            _view = view;
        }

        /// <summary>
        /// Loads the openings to show. No openings data is named yet, so there is nothing to read.
        /// </summary>
        public Task LoadData()
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Lets go of the closing window.
        /// </summary>
        public void OnViewClosing()
        {
            _view = null;
        }
    }
}
