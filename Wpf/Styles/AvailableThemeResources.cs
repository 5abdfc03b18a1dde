using System.Collections.Generic;

namespace BelleNia.Wpf.Styles {
    /// <summary>
    /// Набор доступные массивов ресурсов
    /// </summary>
    internal class AvailableThemeResources {
        /// <summary>
        /// Общие ресурсы
        /// </summary>
        public IThemeResources CommonResources { get; set; }

        /// <summary>
        /// Темы и их ресурсы 
        /// </summary>
        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } =
            new Dictionary<ThemeType, IThemeResources>();

        /// <summary>
        /// Runs after the field initializer, so ThemesResources already holds an empty dictionary
        /// here. Each theme type is added once; adding the same key again would throw.
        /// </summary>
        public AvailableThemeResources() {
            CommonResources = new CommonTheme();
            ThemesResources.Add( ThemeType.Light, new LightTheme() );
            ThemesResources.Add( ThemeType.Dark, new DarkTheme() );
        }
    }
}
