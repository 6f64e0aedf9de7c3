/*
 * Doubles a double on the way to the target and halves it on the way back, for example a radius of
 * 5 becomes 10. Values of other types, ints included, pass through unscaled.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Sellaza.Wpf.Converter;

public class RadiusConvertor : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is not double doubleValue)
        {
            return value;
        }

        return doubleValue * 2;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is not double doubleValue)
        {
            return value;
        }

        return doubleValue / 2;
    }
}
