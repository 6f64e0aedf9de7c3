/*
 * Shared contract for every menu entry: a label, shortcut text and an enabled flag that raise
 * change notifications.
 */
using System.ComponentModel;

namespace PB_ServerManagement.MenuItems;

public interface IMainMenuItem : INotifyPropertyChanged
{
    string Name { get; set; }
    string Shortcut { get; set; }
    bool IsEnable { get; set; }
}
