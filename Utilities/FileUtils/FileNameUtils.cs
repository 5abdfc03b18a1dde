using System;

namespace BelleNia.Utilities.FileUtils
{
    public static class FileNameUtils
    {
        /// <summary>
        /// A free name beside the file, for a temporary copy of it.
        /// </summary>
        public static string GetFileTempName(string path) => path + "." + Guid.NewGuid().ToString("N") + ".tmp";
    }
}
