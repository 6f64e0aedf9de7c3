/*
 * Builds a pie-slice Geometry centred at the origin: a line out to the end angle on a circle of
 * innerRadius, a clockwise arc back to the start angle, then a close. Angles are shifted by addon
 * minus the offset in values[0], measured counterclockwise from +x, with y negated for screen
 * coordinates. Invalid inputs give a full circle of radius 1000, and a zero or full 360 span gives
 * a full circle of innerRadius. Example: 0 to 90 degrees with r=100 yields "M0,0 L0,-100 A100,100
 * 0 0 1 100,0 z", the upper-right quarter.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace Sellaza.Wpf.Converter;

public class PathDataConverter : IMultiValueConverter
{
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        if (values.Length < 5
            || values[0] is not double startAngleDeg
            || values[1] is not int startDegrees
            || values[2] is not int endDegrees
            || values[3] is not double innerRadius
            || values[4] is not int addon)
        {
            return Geometry.Parse("M0,0 L-1000,0 A1000,1000 0 1 1 -1000,0.01 z");
        }

        double startAngle = (startDegrees - startAngleDeg + addon) % 360;
        double endAngle = (endDegrees - startAngleDeg + addon) % 360;
        var deltaAngle = (endAngle - startAngle) % 360;
        // C# % keeps the dividend's sign, so the span is shifted up into 0..359; for example -90
        // becomes 270.
        while (deltaAngle < 0)
        {
            deltaAngle += 360;
        }

        if (deltaAngle == 0)
        {
            // The arc ends 0.01 below its start point, because an arc whose start and end are the
            // same point draws nothing.
            return Geometry.Parse(FormattableString.Invariant($"M0,0 L-{innerRadius},0 A{innerRadius},{innerRadius} 0 1 1 -{innerRadius},0.01 z"));
        }

        var largeArcFlag = deltaAngle > 180 || deltaAngle == 0 ? "1" : "0";

        var p1x = Math.Round(innerRadius * Math.Cos(startAngle * (Math.PI / 180)), 2);
        var p1y = Math.Round(innerRadius * Math.Sin(startAngle * (Math.PI / 180)) * -1, 2);
        var p2x = Math.Round(innerRadius * Math.Cos(endAngle * (Math.PI / 180)), 2);
        var p2y = Math.Round(innerRadius * Math.Sin(endAngle * (Math.PI / 180)) * -1, 2);
        var startPoint = FormattableString.Invariant($"{p1x},{p1y}");
        var endPoint = FormattableString.Invariant($"{p2x},{p2y}");
        return Geometry.Parse(FormattableString.Invariant($"M0,0 L{endPoint} A{innerRadius},{innerRadius} 0 {largeArcFlag} 1 {startPoint} z"));
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
