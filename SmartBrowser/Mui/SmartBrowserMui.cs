/*
 * Localizes text through Ac.Mui, looking up strings by code in this assembly with a fallback, and
 * applying localized text to a control tree.
 */
using Ac.Mui;
using System.Reflection;
using System.Windows.Forms;

namespace BelleNia.SmartBrowser.Mui {
  public static class SmartBrowserMui {
    /// <summary>
    /// NoInlining keeps GetExecutingAssembly returning this assembly, not a caller's.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string GetString(string mlCode, string defaultValue = "") {
      return Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);
    }
    public static void SetControlsText(Control container) {
      Localization.SetControlsText(container);
    }
  }
}
