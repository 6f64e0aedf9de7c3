/*
 * Defines what every device entry exposes: identity, addressing, type, status, position and notes,
 * plus commands for VNC connect and double-click. Address is nullable, so callers must handle
 * devices that have no IP set. PageNames maps Guid keys to WPF points, so each key can carry its
 * own coordinates alongside XPosition and YPosition.
 */
using System;
using System.Collections.Generic;
using System.Reactive;
using PB_ServerManagement.Models;
using ReactiveUI;

namespace PB_ServerManagement.ViewModels.DeviceViewModels;

public interface IDeviceViewModel
{
    Guid Id { get; }
    string Alias { get; set; }
    string MachineName { get; set; }
    string IconPath { get; set; }
    Dictionary<Guid, System.Windows.Point> PageNames { get; set; }
    System.Net.IPAddress? Address { get; set; }
    bool IsTcpDevice { get; }
    bool IsSelected { get; set; }
    bool IsOnline { get; set; }
    DeviceTypes DeviceType { get; set; }
    string SubnetMask { get; set; }
    string Gateway { get; set; }
    string MacAddress { get; set; }
    string Status { get; set; }
    double XPosition { get; set; }
    double YPosition { get; set; }
    string Notes { get; set; }

    ReactiveCommand<Unit, Unit> VncConnectCommand { get; }
    ReactiveCommand<Unit, Unit> DoubleClickCommand { get; }
    /// <summary>
    /// A plain delegate version of the double-click behaviour, next to the ReactiveCommand above.
    /// </summary>
    Action DoubleClickFunction { get; }

    /// <summary>
    /// Takes both coordinates in one call, not as two separate property sets.
    /// </summary>
    void UpdatePosition(double x, double y);
}
