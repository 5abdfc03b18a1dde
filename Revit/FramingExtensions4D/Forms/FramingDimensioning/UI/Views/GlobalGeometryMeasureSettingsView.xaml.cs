/*
 * Code-behind for a WPF UserControl that adds no logic of its own; its content comes from the
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelleNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for GlobalGeometryMeasureSettingsView.xaml
    /// </summary>
    public partial class GlobalGeometryMeasureSettingsView : UserControl
    {
        public GlobalGeometryMeasureSettingsView()
        {
            // Builds that markup into the control.
            InitializeComponent();
        }
    }
}
