/*
 * Code-behind for the color legend control; it only loads its XAML.
 */
using System.Windows.Controls;

namespace BelleNia.CutOpening.UI.Views
{
    public partial class ColorLegendView : UserControl
    {
        public ColorLegendView()
        {
            InitializeComponent();
        }
    }
}
