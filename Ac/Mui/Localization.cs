using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;

namespace Ac.Mui {
  public static class Localization {
    private const string ResourcesExtension = ".resources";

    /// <summary>
    /// The text for the code in the assembly's own localized texts (its resources, with their
    /// satellite assemblies), for the language asked: null asks for the user interface language,
    /// "" for the neutral texts. A code with no text gives the default. showMlCode gives the code
    /// itself, for checking which code a text comes from; throwIfMissing makes a missing text an
    /// error instead of the default.
    /// </summary>
    public static string GetString(Assembly assembly, string mlCode, string defaultValue, string language, bool showMlCode, bool throwIfMissing) {
      if (showMlCode) {
        return mlCode;
      }
      var culture = language == null ? CultureInfo.CurrentUICulture : CultureInfo.GetCultureInfo(language);
      foreach (var name in assembly.GetManifestResourceNames().Where(n => n.EndsWith(ResourcesExtension))) {
        var text = new ResourceManager(name.Substring(0, name.Length - ResourcesExtension.Length), assembly).GetString(mlCode, culture);
        if (text != null) {
          return text;
        }
      }
      if (throwIfMissing) {
        throw new KeyNotFoundException("No localized text for " + mlCode + " in " + assembly.GetName().Name);
      }
      return defaultValue;
    }
  }
}
