using System.Windows.Controls;

namespace BelleNia.CommonControls.UI.DisplayModel
{
    /// <summary>
    /// RadioButtonView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class RadioButtonView : UserControl
    {
        public RadioButtonView()
        {
            // Loads the XAML layout; named child elements stay null until this runs.
            InitializeComponent();
        }
    }
}
