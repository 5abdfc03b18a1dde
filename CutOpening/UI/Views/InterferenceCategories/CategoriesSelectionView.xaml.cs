/*
 * Code-behind for the category selection control; its constructor only loads the XAML markup.
 */
using System.Windows.Controls;

namespace BelleNia.CutOpening.UI.Views.InterferenceCategories
{
    public partial class CategoriesSelectionView : UserControl
    {
        public CategoriesSelectionView()
        {
            InitializeComponent();
        }
    }
}
