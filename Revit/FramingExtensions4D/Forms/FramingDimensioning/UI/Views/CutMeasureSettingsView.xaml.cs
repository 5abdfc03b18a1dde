/*
 * Code-behind for a WPF UserControl whose content comes entirely from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelleNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for CutMeasureSettingsView.xaml
    /// </summary>
    public partial class CutMeasureSettingsView : UserControl
    {
        public CutMeasureSettingsView()
        {
            // Loads the XAML-defined element tree, so named elements exist only after this call.
            InitializeComponent();
        }
    }
}
