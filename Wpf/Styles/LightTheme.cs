/*
 * Implements IThemeResources but declares no members or resources of its own.
 */
namespace BelleNia.Wpf.Styles {
    internal class LightTheme : IThemeResources {
    }
}
