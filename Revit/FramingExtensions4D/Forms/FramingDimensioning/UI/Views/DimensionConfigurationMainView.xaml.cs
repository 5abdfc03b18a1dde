/*
 * Modal dimension-configuration window that calls the view model's Load once the window has
 * loaded. It closes either when the view model raises Close with a result, or when the user closes
 * it, in which case the view model is told false and DataContext is cleared. Each handler unhooks
 * itself or the other path, so each runs only once.
 */
using System.ComponentModel;
using System.Windows;
using BelleNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using BelleNia.Common.UI.ViewInitialization;
using BelleNia.Common.UI.ViewInitialization.ViewInitiliazers;
using BelleNia.Wpf.Preload;

namespace BelleNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    ///     Interaction logic for DimensionConfigurationMainView.xaml
    /// </summary>
    public partial class DimensionConfigurationMainView : Window
    {
        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel)
            : this(viewModel, new EmptyViewInitializer())
        {
        }

        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel,
            IViewInitializer viewInitializer)
        {
            Preloader.Load();
            InitializeComponent();
            viewInitializer.InitializeView(this);

            DataContext = viewModel;
            // The view model's Load runs after the window is loaded, not during construction.
            Loaded += Load;

            viewModel.Close += CloseView;

            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            Closing -= ViewClosing;

            var viewModel = (DimensionConfigurationMainViewModel)DataContext;
            viewModel.Close -= CloseView;

            // Reports a dismissal without confirmation before the result is set and the binding
            // dropped.
            viewModel.CloseView(false);
            
            DialogResult = false;
            DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Detached before Close so ViewClosing does not replace result with false.
            Closing -= ViewClosing;

            var viewModel = (DimensionConfigurationMainViewModel)DataContext;

            viewModel.Close -= CloseView;

            DialogResult = result;
            Close();
        }

        private void Load(object sender, System.EventArgs args)
        {
            // Loaded can be raised more than once; detaching first keeps the view model's Load to
            // a single call.
            Loaded -= Load;

            var viewModel = (DimensionConfigurationMainViewModel)DataContext;

            viewModel.Load();
        }
    }
}
