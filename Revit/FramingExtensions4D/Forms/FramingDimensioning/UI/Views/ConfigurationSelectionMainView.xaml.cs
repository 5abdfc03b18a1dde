/*
 * Modal window for a details view model that closes when the view model raises Close with a
 * result. The handler is detached on either closing path, so the view model no longer references
 * the closed window.
 */
using System.ComponentModel;
using BelleNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using BelleNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using BelleNia.Common.UI.ViewInitialization;
using BelleNia.Common.UI.ViewInitialization.ViewInitiliazers;
using System.Windows;
using BelleNia.Wpf.Preload;

namespace BelleNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    ///     Interaction logic for ConfigurationSelectionMainView.xaml
    /// </summary>
    public partial class ConfigurationSelectionMainView : Window
    {
        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel)
            : this(viewModel, new EmptyViewInitializer())
        {
        }

        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel, IViewInitializer viewInitializer)
        {
            Preloader.Load();
            InitializeComponent();

            // The view initializer works on the window before the view model becomes its
            // DataContext.
            viewInitializer.InitializeView(this);

            DataContext = viewModel;

            viewModel.Close += CloseView;

            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // Reads DataContext as a ConfigurationSelectionMainViewModel and detaches when the
            // user closes the window directly.
            var viewModel = (ConfigurationSelectionMainViewModel)DataContext;
            viewModel.Close -= CloseView;
        }

        private void CloseView(bool result)
        {
            var viewModel = (ConfigurationSelectionMainViewModel)DataContext;

            viewModel.Close -= CloseView;

            // Setting DialogResult needs the window to have been opened with ShowDialog.
            DialogResult = result;
            Close();
        }
    }
}
