/*
 * Implements IThemeResources without adding any members or resources of its own.
 */
namespace BelleNia.Wpf.Styles {
    internal class CommonTheme : IThemeResources {
    }
}
