/*
 * Holds a time zone and six separate date and time fields bound to pick lists, all seeded from the
 * local zone and clock. An observable helper combines the six fields into one DateTime and
 * rebuilds it on each change. ApplyCommand reads the current zone and combined time when it runs
 * and passes them to the two callbacks, zone first. It is enabled only while a zone is selected.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using ReactiveUI;

namespace PB_ServerManagement.ViewModels
{
    /// <summary>
    /// Time zone and date/time picked from lists, starting at this machine's. Apply hands both to
    /// the owner, which sends them to all systems. A day past the month's end is taken as its
    /// last day.
    /// </summary>
    public class DateTimeSettingsViewModel : ReactiveObject
    {
        private readonly ObservableAsPropertyHelper<DateTime> _selectedTime;
        private TimeZoneInfo _selectedTimeZone;
        private int _selectedYear;
        private int _selectedMonth;
        private int _selectedDay;
        private int _selectedHour;
        private int _selectedMinute;
        private int _selectedSecond;

        public DateTimeSettingsViewModel(Action<TimeZoneInfo> sendSetTimeZone, Action<DateTime> sendSetTime)
        {
            var now = DateTime.Now;
            TimeZones = TimeZoneInfo.GetSystemTimeZones();
            // Prefers the TimeZones entry whose Id matches the local zone; if none matches, the
            // local zone itself is used even though it is then absent from the list.
            SelectedTimeZone = TimeZones.FirstOrDefault(z => z.Id == TimeZoneInfo.Local.Id) ?? TimeZoneInfo.Local;
            // The current year and five years on either side: for year Y the list runs from Y-5
            // through Y+5, eleven entries.
            Years = Enumerable.Range(now.Year - 5, 11).ToList();
            Months = Enumerable.Range(1, 12).ToList();
            Days = Enumerable.Range(1, 31).ToList();
            Hours = Enumerable.Range(0, 24).ToList();
            Minutes = Enumerable.Range(0, 60).ToList();
            Seconds = Enumerable.Range(0, 60).ToList();
            SelectedYear = now.Year;
            SelectedMonth = now.Month;
            SelectedDay = now.Day;
            SelectedHour = now.Hour;
            SelectedMinute = now.Minute;
            SelectedSecond = now.Second;

            // Clamps the day to the month's length because the DateTime constructor throws on a
            // day like February 31. For example, day 31 with month 2 in a non-leap year yields
            // February 28, while SelectedDay itself stays 31.
            _selectedTime = this.WhenAnyValue(p => p.SelectedYear, p => p.SelectedMonth, p => p.SelectedDay,
                    p => p.SelectedHour, p => p.SelectedMinute, p => p.SelectedSecond,
                    (y, mo, d, h, mi, s) => new DateTime(y, mo, Math.Min(d, DateTime.DaysInMonth(y, mo)), h, mi, s))
                .ToProperty(this, p => p.SelectedTime);

            // SelectedTimeZone and SelectedTime are read when the command executes, not when it is
            // created, so the latest picks are sent.
            ApplyCommand = ReactiveCommand.Create(() =>
            {
                sendSetTimeZone(SelectedTimeZone);
                sendSetTime(SelectedTime);
            }, this.WhenAnyValue(p => p.SelectedTimeZone).Select(z => z != null));
        }

        public ReadOnlyCollection<TimeZoneInfo> TimeZones { get; }
        public IEnumerable<int> Years { get; }
        public IEnumerable<int> Months { get; }
        public IEnumerable<int> Days { get; }
        public IEnumerable<int> Hours { get; }
        public IEnumerable<int> Minutes { get; }
        public IEnumerable<int> Seconds { get; }

        public DateTime SelectedTime => _selectedTime.Value;

        public ReactiveCommand<Unit, Unit> ApplyCommand { get; }

        public TimeZoneInfo SelectedTimeZone
        {
            get => _selectedTimeZone;
            set => this.RaiseAndSetIfChanged(ref _selectedTimeZone, value);
        }

        public int SelectedYear
        {
            get => _selectedYear;
            set => this.RaiseAndSetIfChanged(ref _selectedYear, value);
        }

        public int SelectedMonth
        {
            get => _selectedMonth;
            set => this.RaiseAndSetIfChanged(ref _selectedMonth, value);
        }

        public int SelectedDay
        {
            get => _selectedDay;
            set => this.RaiseAndSetIfChanged(ref _selectedDay, value);
        }

        public int SelectedHour
        {
            get => _selectedHour;
            set => this.RaiseAndSetIfChanged(ref _selectedHour, value);
        }

        public int SelectedMinute
        {
            get => _selectedMinute;
            set => this.RaiseAndSetIfChanged(ref _selectedMinute, value);
        }

        public int SelectedSecond
        {
            get => _selectedSecond;
            set => this.RaiseAndSetIfChanged(ref _selectedSecond, value);
        }
    }
}
