/*
 * Negates numbers in both directions. Ints are widened to double first, so the result is always a
 * double, for example 5 becomes -5.0. Any other type passes through unchanged.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Sellaza.Wpf.Converter;

public class NegativeValueConverter : IValueConverter
{

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is int)
        {
            value = System.Convert.ToDouble(value);
        }
        if (value is not double doubleValue)
        {
            return value;
        }

        return -doubleValue;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is int)
        {
            value = System.Convert.ToDouble(value);
        }
        if (value is not double doubleValue)
        {
            return value;
        }

        return -doubleValue;
    }
}
