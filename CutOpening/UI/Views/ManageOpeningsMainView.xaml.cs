/*
 * Code-behind for the openings management window, which gets its view model from a provider at
 * load time rather than from XAML. On Loaded, the view subscribes to the view model's Close event
 * and awaits LoadData on the dispatcher. Only then does it assign DataContext, so bindings first
 * see loaded data. Closing asks CanClose, then calls OnViewClosing and unsubscribes. DoUpdate
 * pumps pending Windows Forms messages.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using BelleNia.CutOpening.UI.ViewModels;
using BelleNia.Wpf.Extensions.Base;
using BelleNia.Wpf.Preload;
using Application = System.Windows.Forms.Application;

namespace BelleNia.CutOpening.UI.Views
{
    /// <summary>
    /// Interaction logic for ManageOpeningsMainView.xaml
    /// </summary>
    public partial class ManageOpeningsMainView
    {
        private ManageOpeningsViewModelProvider _viewModelProvider;
        public ManageOpeningsMainView(ManageOpeningsViewModelProvider viewModelProvider)
        {
            Preloader.Load();

            _viewModelProvider = viewModelProvider;
            Closing += ViewClosing;
            Loaded += async (sender, e) => { await MainView_LoadedAsync(); };
            InitializeComponent();
        }

        private async void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            await MainView_LoadedAsync();
            Loaded -= MainView_Loaded;
        }

        private async System.Threading.Tasks.Task MainView_LoadedAsync()
        {
            // The provider receives this window, so the view model is built for this window
            // instance.
            var viewModel = _viewModelProvider.Provide(this);
            viewModel.Close += CloseView;
            await Dispatcher.InvokeAsync(async () =>
                {
                    // ConfigureAwait(true) resumes on the dispatcher thread, where DataContext has
                    // to be assigned.
                    await viewModel.LoadData().ConfigureAwait(true);
                    Dispatcher.Invoke(() =>
                    {
                        DataContext = viewModel;
                    });
                }
            );
        }

        private void ViewClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var viewModel = (ManageOpeningsViewModel)DataContext;
            // DataContext stays null until LoadData finishes, so a close during loading skips
            // CanClose, OnViewClosing and the unsubscribe.
            if (viewModel == null)
            {
                return;
            }

            if (!viewModel.CanClose())
            {
                e.Cancel = true;
                return;
            }

            viewModel.OnViewClosing();
            viewModel.Close -= CloseView;
        }

        public void CloseView(bool result)
        {
            // ViewClosing unsubscribes once the close goes through, so a refused close keeps
            // later close requests working.
            Close();
        }

        public void DoUpdate()
        {
            // DoEvents runs queued Windows Forms messages, such as repaints, on the calling thread
            // before returning.
            Application.DoEvents();
        }
    }
}
