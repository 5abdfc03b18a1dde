/*
 * Code-behind for a WPF UserControl with no logic beyond loading its XAML.
 */
namespace BelleNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    using System.Windows.Controls;

    public partial class GlobalGeometryView : UserControl
    {
        public GlobalGeometryView()
        {
            InitializeComponent();
        }
    }
}
