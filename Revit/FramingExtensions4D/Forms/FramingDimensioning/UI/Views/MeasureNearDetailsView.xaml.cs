/*
 * Code-behind for a user control that does nothing beyond loading its markup.
 */
using System.Windows.Controls;

namespace BelleNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureNearDetailsView.xaml
    /// </summary>
    public partial class MeasureNearDetailsView : UserControl
    {
        public MeasureNearDetailsView()
        {
            InitializeComponent();
        }
    }
}
