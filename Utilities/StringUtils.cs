using System.IO;
using System.Linq;

namespace BelleNia.Utilities
{
    public static class StringUtils
    {
        // The characters Windows refuses in a file name; the folder separators are kept, because
        // a name may hold sub-folders.
        private static readonly char[] InvalidFileNameChars = Path.GetInvalidFileNameChars()
            .Union("<>:\"|?*").Except(new[] { '\\', '/' }).ToArray();

        /// <summary>
        /// Replaces each character that a file name cannot hold with an underscore.
        /// </summary>
        public static string PrepareFileName(string fileName)
        {
            return new string(fileName.Select(c => InvalidFileNameChars.Contains(c) ? '_' : c).ToArray());
        }
    }
}
