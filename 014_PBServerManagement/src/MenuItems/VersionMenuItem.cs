/*
 * Builds the version menu: a label showing the application version and a Help entry that opens a
 * fixed help address. The caller's version string is used when it is given. Otherwise GetVersion
 * combines the assembly's file version numbers with any pre-release label found in its
 * informational version.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace PB_ServerManagement.MenuItems
{
    public class VersionMenuItem : IParentMenuItem
    {
        private string _name;
        private string _shortcut;
        public IEnumerable<IMainMenuItem> SubItems { get; }
        private bool _isEnable = true;
        public VersionMenuItem(string name, string versionString)
        {
            Name = name;

            // A null or empty versionString falls back to GetVersion; a given "2.1" becomes
            // "Version 2.1".
            var versionInfo = $"Version {(string.IsNullOrEmpty(versionString) ? GetVersion() : versionString)}";

            SubItems = new List<IMainMenuItem>
            {
                new ActionMenuItem(versionInfo, VersionInfoMenuAction),
                new ActionMenuItem("Help",OpenOnlineHelp)
            };
        }

        private static void OpenOnlineHelp()
        {
            Process.Start("https://help.example/home/index.html#server-management-application.htm");
        }

        public string Name
        {
            get => _name;
            set
            {
                _name = value;
                OnPropertyChanged();
            }
        }

        public string Shortcut
        {
            get => _shortcut;
            set
            {
                _shortcut = value;
                OnPropertyChanged();
            }
        }

        public bool IsEnable
        {
            get => _isEnable;
            set
            {
                _isEnable = value;
                OnPropertyChanged();
            }
        }

        private string GetVersion()
        {
            try
            {
                var preReleaseVersion = string.Empty;
                // Captures the label after "major.minor.patch-" only when it ends in a dot and a
                // number. "1.2.3-beta.4+abc" yields "beta.4", while "1.2.3-beta" does not match
                // and leaves the label empty. A missing attribute becomes an empty string and also
                // leaves it empty.
                var match = Regex.Match(Assembly.GetExecutingAssembly()
                                            .GetCustomAttribute<AssemblyInformationalVersionAttribute>()
                                            ?.InformationalVersion ?? string.Empty,
                    @"[0-9]+\.[0-9]+\.[0-9]+\-([a-zA-Z0-9\-]+(?:\.[0-9]+)).*");
                if (match.Success && match.Groups.Count > 1)
                {
                    preReleaseVersion = match.Groups[1].Value;
                }

                var fileVersion = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);

                return string.IsNullOrEmpty(preReleaseVersion)
                    ? string.Format("{0}.{1}.{2}", fileVersion.FileMajorPart, fileVersion.FileMinorPart,
                        fileVersion.FileBuildPart)
                    : string.Format("{0}.{1}.{2}-{3}", fileVersion.FileMajorPart, fileVersion.FileMinorPart,
                        fileVersion.FileBuildPart, preReleaseVersion);
            }
            catch (Exception)
            {
                // Any exception returns this text, so the label then reads "Version Version Info".
                return "Version Info";
            }
        }
        private static void VersionInfoMenuAction()
        {
        }

        #region NotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the calling property's name.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
