/*
 * Menu item contract for entries that hold a nested list of child menu items.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace PB_ServerManagement.MenuItems;

public interface IParentMenuItem : IMainMenuItem, INotifyPropertyChanged
{
    IEnumerable<IMainMenuItem> SubItems { get; }
}
