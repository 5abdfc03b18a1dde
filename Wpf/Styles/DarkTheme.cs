/*
 * Implements IThemeResources with an empty body, adding no members or resources.
 */
namespace BelleNia.Wpf.Styles {
    internal class DarkTheme : IThemeResources {
    }
}
