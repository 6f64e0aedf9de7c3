using Sellaza.Core.Models;

namespace PB_Menu.Util.Models
{
    /// <summary>
    /// One installed program version: the name shown in the version list, its executable and the
    /// executable's file version. The "None" entry has empty paths.
    /// </summary>
    public class PandorasBoxInfo
    {
        public PandorasBoxInfo(string versionName, string exePath, string fileVersion)
        {
            VersionName = versionName;
            ExePath = exePath;
            FileVersion = fileVersion;
        }

        public string VersionName { get; }
        public string ExePath { get; }
        public string FileVersion { get; }

        public override string ToString() => VersionName;
    }

    public class WidgetInfo : PandorasBoxInfo
    {
        public WidgetInfo(string versionName, string exePath, string fileVersion, WdVersion version)
            : base(versionName, exePath, fileVersion)
        {
            Version = version;
        }

        public WdVersion Version { get; }
    }

    public class MystiqueInfo : PandorasBoxInfo
    {
        public MystiqueInfo(string versionName, string exePath, string fileVersion) : base(versionName, exePath, fileVersion)
        {
        }
    }

    public class ConductorInfo : PandorasBoxInfo
    {
        public ConductorInfo(string versionName, string exePath, string fileVersion) : base(versionName, exePath, fileVersion)
        {
        }
    }
}
