/*
 * Maps true to -1, and false or any non-bool value to 1. Converting back yields true only for a
 * boxed int equal to -1; other numeric types such as a double -1.0 give false.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Sellaza.Wpf.Converter;

public class BooleanToOneMinusOneConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is not bool boolValue)
        {
            return 1;
        }

        return boolValue ? -1 : 1;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is not int intValue)
        {
            return false;
        }

        return intValue == -1;
    }
}
