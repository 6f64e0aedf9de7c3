/*
 * Groups the miscellaneous configuration sections into one view model that a view can bind to. The
 * constructor builds the remoting, taskbar and VNC server child view models, which all share the
 * same IMiscellaneousConfigProvider. The VNC view model also gets the VncServerUtil. Each child is
 * exposed through a property whose setter uses RaiseAndSetIfChanged, so replacing a child raises a
 * change notification only when the new reference differs from the stored one.
 */
using System;
using PB_Menu.Util;
using PB_Menu.Util.ConfigProviders;
using ReactiveUI;

namespace PB_Menu.ViewModels
{
    public class MiscConfigurationViewModel : ReactiveObject, IConfigurationItemViewModel, IDisposable
    {
        private RemotingConfigurationViewModel _remoteViewModel;
        private WindowsUpdatesConfigurationViewModel _windowsUpdatesViewModel;
        private VncServerConfigurationViewModel _vncServerViewModel;
        private TaskbarConfigurationViewModel _taskbarViewModel;
        private DpiScalingConfigurationViewModel _dpiScalingViewModel;

        /// <summary>
        /// WindowsUpdatesViewModel and DpiScalingViewModel are not built here. They stay null until
        /// something assigns them through their setters, so bindings to them see null at first.
        /// </summary>
        public MiscConfigurationViewModel(IMiscellaneousConfigProvider menuConfig, VncServerUtil vncUtil)
        {
            RemoteViewModel = new RemotingConfigurationViewModel(menuConfig);
            TaskbarViewModel = new TaskbarConfigurationViewModel(menuConfig);
            VncServerViewModel = new VncServerConfigurationViewModel(menuConfig, vncUtil);
        }

        #region properties
        public RemotingConfigurationViewModel RemoteViewModel
        {
            get { return _remoteViewModel; }
            set { this.RaiseAndSetIfChanged(ref _remoteViewModel, value); }
        }

        public WindowsUpdatesConfigurationViewModel WindowsUpdatesViewModel
        {
            get { return _windowsUpdatesViewModel; }
            set { this.RaiseAndSetIfChanged(ref _windowsUpdatesViewModel, value); }
        }

        public VncServerConfigurationViewModel VncServerViewModel
        {
            get { return _vncServerViewModel; }
            set { this.RaiseAndSetIfChanged(ref _vncServerViewModel, value); }
        }

        public TaskbarConfigurationViewModel TaskbarViewModel
        {
            get { return _taskbarViewModel; }
            set { this.RaiseAndSetIfChanged(ref _taskbarViewModel, value); }
        }

        public DpiScalingConfigurationViewModel DpiScalingViewModel
        {
            get { return _dpiScalingViewModel; }
            set { this.RaiseAndSetIfChanged(ref _dpiScalingViewModel, value); }
        }

        #endregion

        public void Dispose()
        {
        }
    }
}
