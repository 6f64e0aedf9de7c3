/*
 * Menu item contract for entries that run a parameterless ReactiveCommand when clicked.
 */
using System.ComponentModel;
using System.Reactive;
using ReactiveUI;

namespace PB_ServerManagement.MenuItems;

public interface IActionMenuItem : IMainMenuItem, INotifyPropertyChanged
{
    ReactiveCommand<Unit, Unit> OnClickAction { get; }
}
