using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace PB_Menu.Util.Configuration
{
    /// <summary>
    /// Finds installed versions of a program: an install folder holds one folder per version with
    /// the program's executable in it (e.g. C:\Program Files\Zenrolio\Mystique 2.1\Mystique.exe).
    /// </summary>
    public static class InstallationFinder
    {
        public static string ProgramFiles => Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
        public static string ProgramFilesX86 => Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);

        /// <summary>
        /// The executables named exeName in the folder itself and in its version folders, as
        /// (version name, exe path, file version); the version name is the version folder's name.
        /// A missing folder gives nothing.
        /// </summary>
        public static IEnumerable<(string VersionName, string ExePath, string FileVersion)> Find(string directory, string exeName)
        {
            if (string.IsNullOrEmpty(directory) || !Directory.Exists(directory))
            {
                return Enumerable.Empty<(string, string, string)>();
            }

            return new[] { directory }.Concat(SafeDirectories(directory))
                .Select(d => Path.Combine(d, exeName))
                .Where(File.Exists)
                .Select(exe => (new DirectoryInfo(Path.GetDirectoryName(exe)).Name, exe, FileVersionInfo.GetVersionInfo(exe).FileVersion ?? string.Empty))
                .ToList();
        }

        private static IEnumerable<string> SafeDirectories(string directory)
        {
            try
            {
                return Directory.GetDirectories(directory);
            }
            catch (Exception)
            {
                return Enumerable.Empty<string>();
            }
        }

        /// <summary>
        /// The install folder of a version's executable: the folder above its version folder.
        /// </summary>
        public static string InstallDirectoryOf(string exePath) =>
            string.IsNullOrEmpty(exePath) ? string.Empty : Directory.GetParent(exePath)?.Parent?.FullName ?? string.Empty;

        /// <summary>
        /// Whether the executable lies under the folder, ignoring case and the kind of slash, so a
        /// folder such as "C:\App" does not hold installs under "C:\App2".
        /// </summary>
        public static bool IsUnder(string exePath, string folder) =>
            exePath.Replace('/', '\\').StartsWith(folder.Replace('/', '\\').TrimEnd('\\') + "\\", StringComparison.OrdinalIgnoreCase);
    }
}
