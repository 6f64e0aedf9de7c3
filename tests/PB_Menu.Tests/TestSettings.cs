using System;
using System.IO;
using PB_Menu.Properties;
using PB_Menu.Util;

namespace PB_Menu.Tests
{
    /// <summary>
    /// The menu's user settings file goes to a temp folder: Mono places user.config under
    /// XDG_CONFIG_HOME, set here before the first settings are read. The folder is also the working
    /// directory: off Windows the display setup's fixed EDID folder is one relative name, and
    /// without it the first output scan stops on a message box.
    /// </summary>
    internal static class TestSettings
    {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "pbmenu-tests-" + Guid.NewGuid().ToString("N"));

        static TestSettings()
        {
            Directory.CreateDirectory(Folder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Folder);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Folder);
            Directory.CreateDirectory(Path.Combine(Folder, @"C:\Program Files\Zenrolio\PB_Menu\Quad DVI SDI Modes\QuadroEdids"));
            Environment.CurrentDirectory = Folder;
        }

        /// <summary>
        /// A provider on settings back at their defaults.
        /// </summary>
        public static PbMenuConfigProvider NewProvider()
        {
            foreach (var file in Directory.GetFiles(Folder, "user.config", SearchOption.AllDirectories))
            {
                File.Delete(file);
            }

            return new PbMenuConfigProvider(new Settings());
        }

        /// <summary>
        /// An empty file standing for a program, in a fresh folder.
        /// </summary>
        public static string Program(string relativePath)
        {
            var path = Path.Combine(Folder, Guid.NewGuid().ToString("N"), relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, string.Empty);
            return path;
        }
    }
}
