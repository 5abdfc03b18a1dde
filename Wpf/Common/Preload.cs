namespace BelleNia.Wpf.Common {
    /// <summary>
    /// Made by the preloader so that the common WPF parts are loaded before saved interface
    /// content names their types.
    /// </summary>
    public class Preload {
    }
}
