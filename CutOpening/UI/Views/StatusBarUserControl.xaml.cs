/*
 * Code-behind for the status bar control; its constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace BelleNia.CutOpening.UI.Views
{
    public partial class StatusBarUserControl : UserControl
    {
        public StatusBarUserControl()
        {
            InitializeComponent();
        }
    }
}
