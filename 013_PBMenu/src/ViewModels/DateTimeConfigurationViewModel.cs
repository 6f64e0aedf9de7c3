/*
 * Holds the values for setting the system date, time and time zone: pick lists for each part, the
 * selected parts, and the zone list read once from TimeConfigService at construction. The selected
 * parts start at the local time when the object is built, and Days follows SelectedMonth through a
 * reactive property. ApplyCommand builds a DateTime from the selected parts, then hands the
 * selected zone and after it that time to DateTimeUtil.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Sellaza.Core;
using Sellaza.Log;
using PB_Menu.Util;
using ReactiveUI;

namespace PB_Menu.ViewModels
{
    public class DateTimeConfigurationViewModel: ReactiveObject,IConfigurationItemViewModel,IDisposable
    {
        private static readonly ILog Log = LogManager.GetLog(typeof(DateTimeConfigurationViewModel));
        private readonly DateTimeUtil _util;
        private TimeZoneInfo _currentTimeZone;
        private TimeZoneInfo _selectedTimeZone;

        public ReactiveCommand<Unit,Unit> ApplyCommand { get; }

        private void Apply()
        {
            // The chosen day is limited to the days of that month and year, e.g. 29 February 2023
            // becomes 28 February 2023, before anything is applied.
            var day = Math.Min(SelectedDay, DateTime.DaysInMonth(SelectedYear, SelectedMonth));
            // The built value has DateTimeKind.Unspecified, and the zone is handed to DateTimeUtil
            // before the time. A month outside 1 to 12 would already throw in DaysInMonth above.
            var dt = new DateTime(SelectedYear, SelectedMonth, day, SelectedHour, SelectedMinute,SelectedSecond);
            _util.ApplyTimeZone(SelectedTimeZone);
            _util.ApplyTime(dt);
        }

        private readonly ObservableAsPropertyHelper<IEnumerable<int>> _days;

        private readonly CompositeDisposable _disposable = new CompositeDisposable();
        /// <summary>
        /// Each part reads DateTime.Now, in local time, when the object is created.
        /// </summary>
        private int _selectedYear = DateTime.Now.Year;
        private int _selectedMonth = DateTime.Now.Month;
        private int _selectedDay = DateTime.Now.Day;
        private int _selectedHour = DateTime.Now.Hour;
        private int _selectedMinute = DateTime.Now.Minute;
        private int _selectedSecond = DateTime.Now.Second;
        /// <summary>
        /// Range takes a start and a count, so this gives 2000 years, 1900 through 3899.
        /// </summary>
        public IEnumerable<int> Years => Enumerable.Range(1900,2000);
        public IEnumerable<int> Months => Enumerable.Range(1,12);
        public IEnumerable<int> Days => _days.Value;
        public IEnumerable<int> Hours => Enumerable.Range(0, 24);
        public IEnumerable<int> Minutes => Enumerable.Range(0, 60);
        public IEnumerable<int> Seconds => Enumerable.Range(0, 60);
        public TimeZoneInfo[] TimeZones { get; }
        public TimeZoneInfo CurrentTimeZone
        {
            get => _currentTimeZone;
            set => this.RaiseAndSetIfChanged(ref _currentTimeZone, value);
        }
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

        public DateTimeConfigurationViewModel(DateTimeUtil util)
        {
            _util = util;
            TimeZones=TimeConfigService.TimeZones;
            // Both properties start as the same zone. Apply uses only SelectedTimeZone, so
            // CurrentTimeZone keeps the zone found at construction unless it is set from outside.
            CurrentTimeZone= SelectedTimeZone= TimeConfigService.CurrentTimeZone;
            
            // WhenAnyValue emits the current month at once, so Days is filled during construction.
            // The list depends on the month only: month 4 gives 1 to 30, and month 2 gives 1 to 28
            // in every year. SelectedDay is not adjusted when the list shrinks, which is why Apply
            // clamps the day.
            _days = this
                .WhenAnyValue(p => p.SelectedMonth)
                .Select(v =>
                {
                    switch (v)
                    {
                        case 2:
                            return Enumerable.Range(1, 28);
                        case 4:
                        case 6:
                        case 9:
                        case 11:
                            return Enumerable.Range(1, 30);
                        default:
                            return Enumerable.Range(1, 31);
                    }
                })
                .ToProperty(this,p=>p.Days);
            // Exceptions thrown by Apply, for example from DateTimeUtil, go to the command's
            // ThrownExceptions rather than to the caller.
            ApplyCommand=ReactiveCommand.Create(Apply);
        }

        public string Name => "Date Time";
        public ConfigurationType ConfigurationType => ConfigurationType.Menu;

        public void Dispose()
        {
            _disposable.Dispose();
        }
    }
}
