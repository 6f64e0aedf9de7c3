/*
 * Builds a Rect from width and height plus optional X and Y offsets, all as doubles. If width or
 * height is missing, the result is an empty rectangle at the origin. A missing or non-double
 * offset becomes 0; when offsetX is absent, offsetY is ignored as well.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Sellaza.Wpf.Converter;

public class RectConverter : IMultiValueConverter
{
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        if (values.Length <= 1 || values[0] is not double width || values[1] is not double height)
        {
            return new Rect(0, 0, 0, 0);
        }

        if (values.Length <= 2 || values[2] is not double offsetX)
        {
            return new Rect(0, 0, width, height);
        }

        if (values.Length <= 3 || values[3] is not double offsetY)
        {
            return new Rect(offsetX, 0, width, height);
        }

        return new Rect(offsetX, offsetY, width, height);
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
