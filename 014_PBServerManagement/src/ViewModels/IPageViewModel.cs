/*
 * Defines what a page exposes: an identity, a header, an editable flag and two device lists. The
 * lists are read-only observable collections, so consumers can watch them change but cannot add or
 * remove entries. Each row double-click is routed through a command that receives the device.
 */
using System;
using System.Collections.ObjectModel;
using PB_ServerManagement.ViewModels.DeviceViewModels;
using ReactiveUI;

namespace PB_ServerManagement.ViewModels;

public interface IPageViewModel
{
    Guid Id { get; }
    string Header { get; set; }
    bool IsEditable { get; set; }
    ReadOnlyObservableCollection<IDeviceViewModel> DeviceViewModels { get; }
    ReadOnlyObservableCollection<IDeviceViewModel> PbSystemDeviceViewModels { get; }
    public ReactiveCommand<IDeviceViewModel, System.Reactive.Unit> RowDoubleClickCommand { get; }
    /// <summary>
    /// Settable, so the view can push the mouse position into the page.
    /// </summary>
    System.Windows.Point CurrentMousePosition { get; set; }
}
