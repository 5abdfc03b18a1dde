namespace BelleNia.Wpf.Styles {
    /// <summary>
    /// Made by the preloader so that the styles are loaded before saved interface content names
    /// their types.
    /// </summary>
    public class WpfStylesPreload {
    }
}
