using System.Windows.Controls;

namespace Ac.WpfControls
{
    /// <summary>
    /// A WPF control for a whole number that the user steps up and down.
    /// </summary>
    public class IntegerUpDown : Control
    {
    }
}
