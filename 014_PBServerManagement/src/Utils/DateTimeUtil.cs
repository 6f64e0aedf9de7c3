using System;
using System.Windows;
using PB_ServerManagement.ViewModels;
using PB_ServerManagement.Views;

namespace PB_ServerManagement.Utils;

/// <summary>
/// Holds a single date/time dialog and reuses it while its window is still alive.
/// </summary>
internal class DateTimeUtil
{
    private readonly Action<TimeZoneInfo> _sendSetTimeZone;
    private readonly Action<DateTime> _sendSetTime;
    private readonly Func<Window> _getOwnerWindow;

    private DateTimeSettingsDialog _dateTimeDialog;

    public DateTimeUtil(Action<TimeZoneInfo> sendSetTimeZone, Action<DateTime> sendSetTime, Func<Window> getOwnerWindow)
    {
        _sendSetTimeZone = sendSetTimeZone;
        _sendSetTime = sendSetTime;
        _getOwnerWindow = getOwnerWindow;
    }


    public void ShowDateTimeSettingsDialog()
    {
        // The owner is read on every call but applied only to a newly built dialog. A reused
        // dialog keeps its first owner.
        var owner = _getOwnerWindow();
        if (_dateTimeDialog == null)
        {
            //window doesn't exist, so we create a new one and show it
            _dateTimeDialog = new DateTimeSettingsDialog
            {
                ViewModel = new DateTimeSettingsViewModel(_sendSetTimeZone, _sendSetTime),
                Owner = owner,
                WindowStartupLocation = WindowStartupLocation.CenterScreen
            };
            // Show is modeless, so this call returns at once and the dialog stays open beside the
            // main window.
            _dateTimeDialog.Show();
        }
        else
        {
            //window exist, we check if the window is visible or hidden (minimized)
            if (_dateTimeDialog.IsVisible)
            {
                //window is already visible so we activate
                _dateTimeDialog.Activate();
            }
            else
            {
                //window is hidden (minimize by user)
                var source = PresentationSource.FromVisual(_dateTimeDialog);
                // A closed WPF window cannot be shown again. A null source marks that case, so a
                // fresh dialog and view model are built.
                if (source == null)
                {
                    //window is closed by user, we dispose and create a new
                    _dateTimeDialog = new DateTimeSettingsDialog
                    {
                        ViewModel = new DateTimeSettingsViewModel(_sendSetTimeZone, _sendSetTime),
                        Owner = owner,
                        WindowStartupLocation = WindowStartupLocation.CenterScreen
                    };
                }
                else
                {
                    _dateTimeDialog.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                }

                _dateTimeDialog.Show();
            }
        }
    }
}
