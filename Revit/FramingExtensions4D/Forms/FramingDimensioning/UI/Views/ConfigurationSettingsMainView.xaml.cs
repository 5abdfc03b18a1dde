/*
 * Modal settings window with two ways to close. If the user closes it, the view model is told
 * false and the binding is dropped. If the view model raises Close, its own result is kept. Each
 * path unhooks both handlers so it runs only once.
 */
using System.ComponentModel;
using BelleNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using BelleNia.Common.UI.ViewInitialization;
using BelleNia.Common.UI.ViewInitialization.ViewInitiliazers;
using System.Windows;

namespace BelleNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    ///     Interaction logic for ConfigurationSettingsMainView.xaml
    /// </summary>
    public partial class ConfigurationSettingsMainView : Window
    {
        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel)
            : this(viewModel, new EmptyViewInitializer())
        {
        }

        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            InitializeComponent();
            viewInitializer.InitializeView(this);

            DataContext = viewModel;

            viewModel.Close += CloseView;

            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // Unhooks itself first so this runs only once for the window.
            Closing -= ViewClosing;

            var viewModel = (ConfigurationSettingsMainViewModel)DataContext;
            viewModel.Close -= CloseView;

            // Tells the view model the window was dismissed without confirming; clearing
            // DataContext then releases the bindings.
            viewModel.CloseView(false);

            DialogResult = false;
            DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Removed before Close so ViewClosing does not overwrite result with false.
            Closing -= ViewClosing;

            var viewModel = (ConfigurationSettingsMainViewModel)DataContext;

            viewModel.Close -= CloseView;

            DialogResult = result;
            Close();
        }
    }
}
