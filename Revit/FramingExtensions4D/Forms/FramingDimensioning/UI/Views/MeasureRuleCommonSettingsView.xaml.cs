/*
 * Loads the control's markup, then turns the OrderedMeasureDetails list into both a drag source
 * and a drop target.
 */
using System.Windows.Controls;
using GongSolutions.Wpf.DragDrop;

namespace BelleNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureRuleCommonSettingsView.xaml
    /// </summary>
    public partial class MeasureRuleCommonSettingsView : UserControl
    {
        public MeasureRuleCommonSettingsView()
        {
            InitializeComponent();

            // The named list must exist once InitializeComponent has run, since the drag-drop
            // flags are set on it here.
            DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
            DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
        }
    }
}
