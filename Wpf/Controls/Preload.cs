namespace BelleNia.Wpf.Controls {
    /// <summary>
    /// Made by the preloader so that the WPF controls are loaded before saved interface content
    /// names their types.
    /// </summary>
    public class Preload {
    }
}
