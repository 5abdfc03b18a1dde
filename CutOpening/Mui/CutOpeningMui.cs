/*
 * Looks up localized strings by code from this assembly's resources through Ac.Mui's Localization,
 * with a second lookup that can fall back to the code itself.
 */
using System.Reflection;

using Ac.Mui;

namespace BelleNia.CutOpening.Mui {
  public static class CutOpeningMui {
    /// <summary>
    /// NoInlining keeps GetExecutingAssembly resolving to this assembly even if a call from another
    /// assembly would otherwise be inlined.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string GetString(string mlCode, string defaultValue = "") => Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string GetStringEn(string mlCode, string defaultValue = "", bool useMlAsDefault = true) {
      // A blank default becomes the code, so ("X1", " ") uses "X1"; with useMlAsDefault false the
      // given default is kept.
      defaultValue    = useMlAsDefault ? string.IsNullOrWhiteSpace(defaultValue) ? mlCode : defaultValue : defaultValue;
      return Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue, "", false, false);
    }
  }
  public class CutOpeningMuiHack {
  }
}
