using System.Windows;

namespace BelleNia.Common.UI.ViewInitialization
{
    /// <summary>
    /// Prepares a window once its XAML is loaded and before it gets its view model.
    /// </summary>
    public interface IViewInitializer
    {
        void InitializeView(Window window);
    }
}
