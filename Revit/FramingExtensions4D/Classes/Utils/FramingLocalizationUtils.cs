using System.Reflection;
using Ac.Mui;

namespace BelleNia.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingLocalizationUtils
    {
        /// <summary>
        /// NoInlining keeps GetExecutingAssembly resolving to this module, so texts come from its
        /// own resources.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "") => Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);
    }
}
