/*
 * Converts DateTime values to the native SYSTEMTIME layout and checks how old a timestamp is.
 */
using System;
using System.Runtime.InteropServices;

namespace Sellaza.Core
{
    public static class DateTimeExtension
    {
        /// <summary>
        /// SetLastError keeps the native error code, so after a failed call it can be read with
        /// Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "SetSystemTime", SetLastError = true)]
        static extern bool SetSystemTime(ref SYSTEMTIME time);

        /// <summary>
        /// Copies each calendar field unchanged, with no conversion based on d.Kind, and sets
        /// DayOfWeek to 0 instead of working it out.
        /// </summary>
        public static SYSTEMTIME ToSystemTime(this DateTime d)
        {
            SYSTEMTIME systime = new SYSTEMTIME();
            systime.Year = ((ushort)d.Year);
            systime.Month = ((ushort)d.Month);
            systime.Day = ((ushort)d.Day);
            systime.Hour = ((ushort)d.Hour);
            systime.Minute = ((ushort)d.Minute);
            systime.Second = ((ushort)d.Second);
            systime.Milliseconds = ((ushort)d.Millisecond);
            systime.DayOfWeek = 0;
            return systime;
        }

        /// <summary>
        /// Compares against local DateTime.Now. For example, d = 10:00:00.000 with 500 gives true
        /// only after 10:00:00.500.
        /// </summary>
        public static bool IsOldEnough(this DateTime d, int milliseconds) => d.AddMilliseconds(milliseconds) < DateTime.Now;


        /// <summary>
        /// The field order must stay as it is, because the struct is passed by reference to native
        /// code that reads the fields in this sequence.
        /// </summary>
        public struct SYSTEMTIME
        {
            public ushort Year;
            public ushort Month;
            public ushort DayOfWeek;
            public ushort Day;
            public ushort Hour;
            public ushort Minute;
            public ushort Second;
            public ushort Milliseconds;
        }
    }
}
