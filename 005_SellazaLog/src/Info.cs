/*
 * Logs a few environment facts at Info level under the Info type: the entry assembly name, the OS
 * version with bitness, the working directory and the local time zone with its base offset.
 */
using System;
using System.Reflection;
using Sellaza.Core;

namespace Sellaza.Log
{
    public static class Info
    {
        public static void PrintSystemInfo()
        {
            ILog log = LogManager.GetLog( typeof( Info ) );
            log.Info( "Application: " + Assembly.GetEntryAssembly().FullName );
            string os = $"{Environment.OSVersion}";
            string bitness = Environment.Is64BitOperatingSystem ? "x64" : "x86";
            log.Info( "OS: " + os + " " + bitness );
            log.Info( "WorkingDirectory: " + Environment.CurrentDirectory );
            string zone = TimeZoneInfo.Local.Id;
            // A negative hour offset already carries a minus sign, so only a non-negative one gets
            // an explicit plus, e.g. UTC+1 or UTC-5.
            string formatted = TimeZoneInfo.Local.BaseUtcOffset.Hours >= 0 ? $"UTC+{TimeZoneInfo.Local.BaseUtcOffset.Hours}" : $"UTC{TimeZoneInfo.Local.BaseUtcOffset.Hours}";
            log.Info( "TimeZone: {0} {1}", zone, formatted );
        }
    }
}
