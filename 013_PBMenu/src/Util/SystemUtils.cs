using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Windows.Forms;
using Sellaza.Core;
using Sellaza.Log;

namespace PB_Menu.Util
{
    /// <summary>
    /// Shows and hides the Windows taskbar.
    /// </summary>
    public class TaskbarUtil
    {
        private const int SwHide = 0;
        private const int SwShow = 5;

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr FindWindow(string className, string windowName);

        [DllImport("user32.dll")]
        private static extern bool ShowWindow(IntPtr hWnd, int command);

        [DllImport("user32.dll")]
        private static extern bool IsWindowVisible(IntPtr hWnd);

        private static IntPtr TaskbarWindow => FindWindow("Shell_TrayWnd", null);

        public bool IsTaskBarVisible => IsWindowVisible(TaskbarWindow);

        public void ShowTaskBar() => ShowWindow(TaskbarWindow, SwShow);

        public void HideTaskBar() => ShowWindow(TaskbarWindow, SwHide);
    }

    /// <summary>
    /// Places a window below all others.
    /// </summary>
    public static class SendMessageToWindow
    {
        private static readonly IntPtr HwndBottom = new IntPtr(1);
        private const uint SwpNoSize = 0x0001;
        private const uint SwpNoMove = 0x0002;
        private const uint SwpNoActivate = 0x0010;

        [DllImport("user32.dll")]
        private static extern bool SetWindowPos(IntPtr hWnd, IntPtr insertAfter, int x, int y, int cx, int cy, uint flags);

        public static void SetBottom(IntPtr windowHandle) =>
            SetWindowPos(windowHandle, HwndBottom, 0, 0, 0, 0, SwpNoSize | SwpNoMove | SwpNoActivate);
    }

    public static class SystemInfo
    {
        public static bool IsRunningAsAdmin()
        {
            using var identity = WindowsIdentity.GetCurrent();
            return new WindowsPrincipal(identity).IsInRole(WindowsBuiltInRole.Administrator);
        }
    }

    /// <summary>
    /// Shuts down or restarts the machine, or restarts the menu.
    /// </summary>
    public static class Shutdown
    {
        /// <summary>
        /// Runs before the machine shuts down or restarts (the front panel shows its shutdown screen).
        /// </summary>
        public static event Action Starting;

        /// <param name="runCommand">Runs the shutdown tool; WindowsSettings.RunHidden when null.</param>
        public static void Shut(Func<string, string, bool> runCommand = null) => Run("/s /t 0", runCommand);

        public static void Restart(Func<string, string, bool> runCommand = null) => Run("/r /t 0", runCommand);

        private static void Run(string arguments, Func<string, string, bool> runCommand)
        {
            Starting?.Invoke();
            (runCommand ?? WindowsSettings.RunHidden)("shutdown", arguments);
        }

        /// <summary>
        /// Starts the menu again two seconds after this copy has ended, once its single-instance
        /// lock is free.
        /// </summary>
        public static void ResetMenu(string menuPath)
        {
            if (string.IsNullOrEmpty(menuPath))
            {
                return;
            }

            Process.Start(new ProcessStartInfo("cmd.exe", $"/c ping 127.0.0.1 -n 3 > nul & start \"\" \"{menuPath}\"")
            {
                UseShellExecute = false,
                CreateNoWindow = true
            });
            System.Windows.Application.Current?.Shutdown();
        }
    }

    /// <summary>
    /// The screens with their display numbers (\\.\DISPLAY2 is 2) and bounds.
    /// </summary>
    public class OutputSettingsUtil
    {
        public IEnumerable<(int, Rectangle)> GetScreenResolutionsWithIdentifier() =>
            Screen.AllScreens.Select(s => (int.TryParse(new string(s.DeviceName.Where(char.IsDigit).ToArray()), out var id) ? id : -1, s.Bounds));
    }

    /// <summary>
    /// The time zones Windows knows and the current one.
    /// </summary>
    public static class TimeConfigService
    {
        public static TimeZoneInfo[] TimeZones => TimeZoneInfo.GetSystemTimeZones().ToArray();

        public static TimeZoneInfo CurrentTimeZone
        {
            get
            {
                TimeZoneInfo.ClearCachedData();
                return TimeZoneInfo.Local;
            }
        }
    }

    /// <summary>
    /// Sets the system time zone and clock.
    /// </summary>
    public class DateTimeUtil
    {
        private static readonly ILog Log = LogManager.GetLog(typeof(DateTimeUtil));

        [StructLayout(LayoutKind.Sequential)]
        private struct SystemTime
        {
            public ushort Year, Month, DayOfWeek, Day, Hour, Minute, Second, Milliseconds;
        }

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool SetLocalTime(ref SystemTime time);

        public void ApplyTimeZone(TimeZoneInfo timeZone)
        {
            if (timeZone == null)
            {
                return;
            }

            WindowsSettings.RunHidden("tzutil", $"/s \"{timeZone.Id}\"");
            TimeZoneInfo.ClearCachedData();
        }

        public void ApplyTime(DateTime time)
        {
            var systemTime = new SystemTime
            {
                Year = (ushort)time.Year, Month = (ushort)time.Month, Day = (ushort)time.Day,
                Hour = (ushort)time.Hour, Minute = (ushort)time.Minute, Second = (ushort)time.Second
            };
            if (!SetLocalTime(ref systemTime))
            {
                Log.Error("Cannot set the time, error {0}.", Marshal.GetLastWin32Error());
            }
        }
    }

    /// <summary>
    /// A value that changes over time: the latest value of its source, starting with the given one.
    /// </summary>
    public interface IReadOnlyObservableProperty<out T> : IObservable<T>
    {
        T Value { get; }
    }

    public class ReadOnlyObservableProperty<T> : IReadOnlyObservableProperty<T>
    {
        private readonly IObservable<T> _source;

        public ReadOnlyObservableProperty(T initialValue, IObservable<T> source)
        {
            Value = initialValue;
            _source = source;
            _source.Subscribe(v => Value = v);
        }

        public T Value { get; private set; }

        public IDisposable Subscribe(IObserver<T> observer) => _source.Subscribe(observer);
    }
}
