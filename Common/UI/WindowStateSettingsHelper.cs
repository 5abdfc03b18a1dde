/*
 * Places a window's top left corner at the mouse pointer, converting the pointer's screen pixels
 * to WPF units.
 */
using System.Windows;
using System.Windows.Media;

namespace BelleNia.Common.UI
{
    public static class WindowStateSettingsHelper
    {
        /// <summary>
        /// Places the window's top left corner at the mouse pointer.
        /// </summary>
        public static void SetFormLocationByMouse(Window window)
        {
            var mouse = System.Windows.Forms.Control.MousePosition;
            // Before the window has a presentation source, pixels pass unscaled; at 150% scaling,
            // pixel 300 becomes unit 200.
            var fromDevice = PresentationSource.FromVisual(window)?.CompositionTarget?.TransformFromDevice ?? Matrix.Identity;
            var location = fromDevice.Transform(new Point(mouse.X, mouse.Y));

            window.WindowStartupLocation = WindowStartupLocation.Manual;
            window.Left = location.X;
            window.Top = location.Y;
        }
    }
}
