/*
 * Two theme kinds; Light, value zero, is the enum's default value.
 */
namespace BelleNia.Wpf.Styles {
    public enum ThemeType {
        Light,
        Dark
    }
}
