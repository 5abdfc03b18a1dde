using System.Windows.Controls;

namespace BelleNia.Wpf.Styles.Controls {
    /// <summary>
    /// An image drawn in XAML: its template, taken from an icon resource, is the picture.
    /// </summary>
    public class XamlImage : Control {
    }
}
