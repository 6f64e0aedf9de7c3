/*
 * Returns an item's position in an ItemsControl by finding the container generated for it.
 * values[0] is expected to be the control and values[1] the item.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;

namespace Sellaza.Wpf.Converter;

public class IndexConverter : IMultiValueConverter
{
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        var itemsControl = values[0] as ItemsControl;
        var item = values[1];
        // If the control is missing or the item has no realized container yet, DoNothing leaves
        // the bound target unchanged.
        if (itemsControl?.ItemContainerGenerator.ContainerFromItem(item) == null)
        {
            return Binding.DoNothing;
        }

        var index = itemsControl.ItemContainerGenerator.IndexFromContainer(itemsControl.ItemContainerGenerator.ContainerFromItem(item));
        return index;
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
        // Returns one DoNothing per source binding, so no source is ever updated.
        return targetTypes.Select(t => Binding.DoNothing).ToArray();
    }
}
