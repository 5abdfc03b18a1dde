namespace BelleNia.Wpf.Extensions {
    /// <summary>
    /// Made by the preloader so that the WPF extensions are loaded before saved interface content
    /// names their types.
    /// </summary>
    public class WpfStylesPreload {
    }
}
