/*
 * Code-behind for a dialog window that calls Preloader.Load before building its XAML, then places
 * itself at the mouse position on first load. The view model is taken from DataContext and must be
 * a ViewModelBase. The view subscribes to its Close event and calls ViewLoaded. The view model
 * closes the window by raising Close, which sets DialogResult. A close is cancelled when CanClose
 * returns false.
 */
using System.Windows;
using System.Windows.Threading;
using BelleNia.Common.UI;
using BelleNia.Wpf.Extensions.Base;
using BelleNia.Wpf.Preload;

namespace BelleNia.CutOpening.UI.Views.InterferenceCategories
{
    /// <summary>
    /// Interaction logic for InterferenceCategoriesSelectionMainView.xaml
    /// </summary>
    public partial class InterferenceCategoriesSelectionMainView
    {
        public InterferenceCategoriesSelectionMainView()
        {
            Preloader.Load();

            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            InitializeComponent();
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            WindowStateSettingsHelper.SetFormLocationByMouse(this);

            if (DataContext is ViewModelBase vm)
            {
                vm.Close += CloseView;
                vm.ViewLoaded();
            }
            // Removing the handler means placement and the Close subscription happen once, not on
            // later Loaded events.
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!(DataContext is ViewModelBase vm)) return;
            if (!vm.CanClose())
            { e.Cancel = true;
                return;
            }

            vm.Close -= CloseView;
            vm.CloseView(true);
        }

        public void CloseView(bool result)
        {
            DialogResult = result;
            // ViewClosing unsubscribes once the close goes through.
            Close();
        }
    }
}
