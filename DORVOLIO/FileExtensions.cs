using System.IO;
using System.Linq;

namespace DORVOLIO.Extensions
{
    /// <summary>
    /// Makes text safe as a file or folder name by replacing the characters the file system refuses.
    /// </summary>
    public static class FileExtensions
    {
        public static string FormattedFileName(this string name) => Replace(name, Path.GetInvalidFileNameChars());

        public static string FormattedPathName(this string name) =>
            Replace(name, Path.GetInvalidFileNameChars().Where(c => c != Path.DirectorySeparatorChar && c != Path.AltDirectorySeparatorChar).ToArray());

        private static string Replace(string name, char[] invalid)
        {
            if (string.IsNullOrEmpty(name)) return name;
            // Windows refuses these too, though Linux allows them.
            invalid = invalid.Concat(new[] { '<', '>', ':', '"', '|', '?', '*' }).ToArray();
            return new string(name.Select(c => invalid.Contains(c) ? '_' : c).ToArray());
        }
    }
}
