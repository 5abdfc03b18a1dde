/*
 * Code-behind for the navigation tree control; its constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace BelleNia.CutOpening.UI.Views
{
    public partial class NavigationTreeView : UserControl
    {
        public NavigationTreeView()
        {
            InitializeComponent();
        }
    }
}
