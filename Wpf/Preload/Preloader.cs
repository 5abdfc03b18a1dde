using BelleNia.DataAnalytics;
using BelleNia.HelpWindow.ToolTipModlessWindow;
using BelleNia.TreeListViewControl.TreeListViewCustom;
using Ac.WpfControls;
using Microsoft.Xaml.Behaviors.Media;

// Do not delete! Preloads classes, that when deserializing are found in other assemblies
namespace BelleNia.Wpf.Preload
{
    /// <summary>
    /// Each constructor call forces its assembly to load, so types named in saved interface content
    /// resolve during deserialization; removing a call can make restoring that content fail.
    /// </summary>
    public static class Preloader
    {
        public static void Load()
        {
            new global::BelleNia.Wpf.Extensions.WpfStylesPreload();
            new global::BelleNia.Wpf.Styles.WpfStylesPreload();
            new global::BelleNia.Wpf.Controls.Preload();
            new global::BelleNia.Wpf.Common.Preload();
            // Objects are created only for the load side effect and discarded at once.
            new IntegerUpDown();
            new TextChangedBehavior();
            new HelpItem();
            new PlaySoundAction();

            // Just to avoid warnings for unused dependencies in csproj.
            TelemetryEvent.Create("dummy", "dummy", 1);
        }
    }
}
