/*
 * Opens the device-properties window modally and reuses a single window instance that is kept in a
 * field. Each new window gets a fresh view model built from the call's device data plus the
 * device-type list and callbacks given to the constructor. A window that still exists but is
 * hidden is shown again with the view model it already has. A window that has been closed is
 * replaced by a new one.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows;
using PB_ServerManagement.Models;
using PB_ServerManagement.ViewModels;
using PB_ServerManagement.Views;

namespace PB_ServerManagement.Utils;

public class DeviceUtil
{
    private readonly IEnumerable<string> _deviceTypes;
    /// <summary>
    /// Never invoked here; each DevicePropertiesViewModel receives it unchanged, together with
    /// _deviceTypes and _getPageName.
    /// </summary>
    private readonly Action<Guid, string, IPAddress, string, DeviceTypes, string, Dictionary<Guid, Point>, bool, string> _addNewDevice;
    private readonly Func<Guid, string> _getPageName;

    private DevicePropertiesWindow _devicePropertiesWindow;

    public DeviceUtil(IEnumerable<string> deviceTypes,
        Action<Guid, string, IPAddress, string, DeviceTypes, string, Dictionary<Guid, Point>, bool, string> addNewDevice,
        Func<Guid, string> getPageName)
    {
        _deviceTypes = deviceTypes;
        _addNewDevice = addNewDevice;
        _getPageName = getPageName;
    }


    public void ShowDevicePropertiesWindow(Guid id, string deviceName, string alias, IPAddress deviceIpAddress, string macAddress,
        DeviceTypes deviceType, string deviceIconPath, Dictionary<Guid, Point> devicePageNames, bool isTcpDevice, string notes)
    {
        // First call: no window has been created yet.
        if (_devicePropertiesWindow == null)
        {
            var viewModel = new DevicePropertiesViewModel(id, deviceName, alias, deviceIpAddress, macAddress,
                deviceType, deviceIconPath, devicePageNames, _deviceTypes, _addNewDevice, _getPageName, isTcpDevice, notes);

            //window doesn't exist, so we create a new one and show it
            _devicePropertiesWindow = new DevicePropertiesWindow()
            {
                ViewModel = viewModel,
                WindowStartupLocation = WindowStartupLocation.CenterScreen
            };
            // ShowDialog is modal, so this call returns only after the user closes the window, and
            // the field still refers to that closed window afterwards.
            _devicePropertiesWindow.ShowDialog();
        }
        else
        {
            //window exist, we check if the window is visible or hidden (minimized)
            if (_devicePropertiesWindow.IsVisible)
            {
                //window is already visible so we activate
                _devicePropertiesWindow.Activate();
            }
            else
            {
                //window is hidden (minimize by user)
                var source = PresentationSource.FromVisual(_devicePropertiesWindow);

                // A closed WPF window has no presentation source and cannot be shown again, so a
                // new window and view model are built from this call's arguments.
                if (source == null)
                {
                    var viewModel = new DevicePropertiesViewModel(id, deviceName, alias, deviceIpAddress, macAddress,
                        deviceType, deviceIconPath, devicePageNames, _deviceTypes, _addNewDevice, _getPageName, isTcpDevice, notes);

                    //window is closed by user, we dispose and create a new
                    _devicePropertiesWindow = new DevicePropertiesWindow()
                    {
                        ViewModel = viewModel,
                        WindowStartupLocation = WindowStartupLocation.CenterScreen
                    };
                }
                else
                {
                    // A hidden window that was never closed keeps its earlier view model, so this
                    // call's device arguments are not applied to it.
                    _devicePropertiesWindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                }

                _devicePropertiesWindow.ShowDialog();
            }
        }
    }
}
