namespace BelleNia.Wpf.Extensions.EventsHandlers.WeakAction {
    /// <summary>
    /// An action on a value of type T, handed to a view model without keeping its owner alive.
    /// </summary>
    public class WeakAction<T> {
    }
}
