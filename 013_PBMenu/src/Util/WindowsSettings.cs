using System;
using System.Diagnostics;
using Microsoft.Win32;
using Sellaza.Core;
using Sellaza.Log;

namespace PB_Menu.Util
{
    /// <summary>
    /// The Windows settings the menu shows: read from and written to the registry, the firewall
    /// through netsh. A value that cannot be read reads as the Windows default.
    /// </summary>
    public static class WindowsSettings
    {
        private static readonly ILog Log = LogManager.GetLog(typeof(WindowsSettings));

        private const string UpdatePolicyKey = @"SOFTWARE\Policies\Microsoft\Windows\WindowsUpdate\AU";
        private const string DesktopKey = @"Control Panel\Desktop";
        private const string FeedsKey = @"Software\Microsoft\Windows\CurrentVersion\Feeds";
        private const string SearchKey = @"Software\Microsoft\Windows\CurrentVersion\Search";
        private const string WinlogonKey = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon";
        private const string PoliciesSystemKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\System";
        private const string FirewallPolicyKey = @"SYSTEM\CurrentControlSet\Services\SharedAccess\Parameters\FirewallPolicy\";

        public enum FirewallProfile
        {
            Private,
            Domain,
            Public
        }

        private static object Read(RegistryKey root, string key, string name, object fallback)
        {
            try
            {
                using var k = root.OpenSubKey(key);
                return k?.GetValue(name) ?? fallback;
            }
            catch (Exception e)
            {
                Log.Warn("Cannot read {0}\\{1}: {2}", key, name, e.Message);
                return fallback;
            }
        }

        private static bool Write(RegistryKey root, string key, string name, object value, RegistryValueKind kind = RegistryValueKind.DWord)
        {
            try
            {
                using var k = root.CreateSubKey(key);
                k.SetValue(name, value, kind);
                return true;
            }
            catch (Exception e)
            {
                Log.Error("Cannot write {0}\\{1}: {2}", key, name, e.Message);
                return false;
            }
        }

        private static void Delete(RegistryKey root, string key, string name)
        {
            try
            {
                using var k = root.OpenSubKey(key, true);
                k?.DeleteValue(name, false);
            }
            catch (Exception e)
            {
                Log.Error("Cannot delete {0}\\{1}: {2}", key, name, e.Message);
            }
        }

        /// <summary>
        /// Off sets the policy that turns automatic updates off.
        /// </summary>
        public static bool AllowWindowsUpdates
        {
            get => Convert.ToInt32(Read(Registry.LocalMachine, UpdatePolicyKey, "NoAutoUpdate", 0)) != 1;
            set => Write(Registry.LocalMachine, UpdatePolicyKey, "NoAutoUpdate", value ? 0 : 1);
        }

        /// <summary>
        /// On forces 100 % scaling (96 dpi) for the user; it applies at the next sign-in.
        /// </summary>
        public static bool ForceDpiScaling
        {
            get => Convert.ToInt32(Read(Registry.CurrentUser, DesktopKey, "Win8DpiScaling", 0)) == 1 &&
                   Convert.ToInt32(Read(Registry.CurrentUser, DesktopKey, "LogPixels", 0)) == 96;
            set
            {
                if (!value)
                {
                    ResetDpiScaling();
                    return;
                }

                Write(Registry.CurrentUser, DesktopKey, "Win8DpiScaling", 1);
                Write(Registry.CurrentUser, DesktopKey, "LogPixels", 96);
            }
        }

        /// <summary>
        /// Gives scaling back to Windows: the forced dpi value is removed.
        /// </summary>
        public static void ResetDpiScaling()
        {
            Write(Registry.CurrentUser, DesktopKey, "Win8DpiScaling", 0);
            Delete(Registry.CurrentUser, DesktopKey, "LogPixels");
        }

        public static int TaskbarNews
        {
            get => Convert.ToInt32(Read(Registry.CurrentUser, FeedsKey, "ShellFeedsTaskbarViewMode", 0));
            set => Write(Registry.CurrentUser, FeedsKey, "ShellFeedsTaskbarViewMode", value);
        }

        public static int TaskbarSearch
        {
            get => Convert.ToInt32(Read(Registry.CurrentUser, SearchKey, "SearchboxTaskbarMode", 2));
            set => Write(Registry.CurrentUser, SearchKey, "SearchboxTaskbarMode", value);
        }

        /// <summary>
        /// The four levels of the Windows UAC slider, from "always notify" to "never notify".
        /// </summary>
        public static int Uac
        {
            get
            {
                var consent = Convert.ToInt32(Read(Registry.LocalMachine, PoliciesSystemKey, "ConsentPromptBehaviorAdmin", 5));
                var secureDesktop = Convert.ToInt32(Read(Registry.LocalMachine, PoliciesSystemKey, "PromptOnSecureDesktop", 1));
                return consent == 2 ? 0 : consent == 0 ? 3 : secureDesktop == 1 ? 1 : 2;
            }
            set
            {
                Write(Registry.LocalMachine, PoliciesSystemKey, "ConsentPromptBehaviorAdmin", value == 0 ? 2 : value == 3 ? 0 : 5);
                Write(Registry.LocalMachine, PoliciesSystemKey, "PromptOnSecureDesktop", value <= 1 ? 1 : 0);
            }
        }

        public static bool GetFirewall(FirewallProfile profile)
        {
            var key = profile == FirewallProfile.Private ? "StandardProfile" : profile + "Profile";
            return Convert.ToInt32(Read(Registry.LocalMachine, FirewallPolicyKey + key, "EnableFirewall", 1)) == 1;
        }

        public static void SetFirewall(FirewallProfile profile, bool on)
        {
            RunHidden("netsh", $"advfirewall set {profile.ToString().ToLowerInvariant()}profile state {(on ? "on" : "off")}");
        }

        public static bool AutoUserLogin => Equals(Read(Registry.LocalMachine, WinlogonKey, "AutoAdminLogon", "0"), "1");

        /// <summary>
        /// On stores the user and password Windows signs in with at start; off removes the password.
        /// </summary>
        public static bool SetAutoUserLogin(bool enabled, string userName, string password)
        {
            if (!enabled)
            {
                Delete(Registry.LocalMachine, WinlogonKey, "DefaultPassword");
                return Write(Registry.LocalMachine, WinlogonKey, "AutoAdminLogon", "0", RegistryValueKind.String);
            }

            return Write(Registry.LocalMachine, WinlogonKey, "DefaultUserName", userName ?? string.Empty, RegistryValueKind.String) &&
                   Write(Registry.LocalMachine, WinlogonKey, "DefaultPassword", password ?? string.Empty, RegistryValueKind.String) &&
                   Write(Registry.LocalMachine, WinlogonKey, "AutoAdminLogon", "1", RegistryValueKind.String);
        }

        /// <summary>
        /// Runs a system tool without a window and waits for it; false when it fails to start or
        /// exits with an error.
        /// </summary>
        public static bool RunHidden(string fileName, string arguments)
        {
            try
            {
                using var process = Process.Start(new ProcessStartInfo(fileName, arguments)
                {
                    UseShellExecute = false,
                    CreateNoWindow = true
                });
                process.WaitForExit();
                return process.ExitCode == 0;
            }
            catch (Exception e)
            {
                Log.Error("Cannot run {0} {1}: {2}", fileName, arguments, e.Message);
                return false;
            }
        }
    }
}
