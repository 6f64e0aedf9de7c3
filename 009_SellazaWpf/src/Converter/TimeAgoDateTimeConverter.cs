/*
 * Turns a DateTime into a relative English phrase for the last 15 days and falls back to the
 * day.month.year format for older dates. Values that are not DateTime pass through unchanged.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Sellaza.Wpf.Converter;

public class TimeAgoDateTimeConverter : IValueConverter
{
    private const string SHORT = "dd.MM.yyy";

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is DateTime time)
        {
            return Ago(time) ?? time.ToString(SHORT);
        }

        return value;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// The local clock is compared by raw ticks, ignoring Kind; the extreme values act as fixed
    /// markers. Each branch uses the TimeSpan component, which equals the floored total inside its
    /// range. Bands: 60-119 s gives "a minute ago", 45-89 min "an hour ago", and 24-47 h
    /// "yesterday". For example, 3 days 5 hours (277,200 s) gives "3 days ago". From 15 days onward
    /// it returns null, so the caller formats the date instead.
    /// </summary>
    private string? Ago(DateTime dt)
    {
        // easy ones
        if (dt == DateTime.MaxValue)
        {
            return "(pending)";
        }

        if (dt == DateTime.MinValue)
        {
            return "(unknown)";
        }
        // other dates

        var ts = new TimeSpan(DateTime.Now.Ticks - dt.Ticks);
        var delta = ts.TotalSeconds;
        if (delta < 0)
        {
            return "in the future";
        }

        if (delta < 60)
        {
            return ts.Seconds != 1 ? ts.Seconds + " seconds ago" : "one second ago";
        }

        if (delta < 2 * 60)
        {
            return "a minute ago";
        }

        if (delta < 45 * 60)
        {
            return ts.Minutes + " minutes ago";
        }

        if (delta < 90 * 60)
        {
            return "an hour ago";
        }

        if (delta < 24 * 60 * 60)
        {
            return ts.Hours + " hours ago";
        }

        if (delta < 48 * 60 * 60)
        {
            return "yesterday";
        }

        if (delta < 15 * 24 * 60 * 60)
        {
            return ts.Days + " days ago";
        }

        return null;
    }
}
