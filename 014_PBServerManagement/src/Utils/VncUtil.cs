/*
 * Drives a VNC viewer through delegates supplied by the host, keeping the view-only and auto-scale
 * toggles as local state and exposing IsVncConnected with change notification. The toggle methods
 * flip their flag and then push the new value to the viewer. ConnectVnc re-applies the stored
 * view-only flag before connecting, so a new session starts in the last chosen mode.
 * SaveVncScreenshot takes a bitmap from the screenshot delegate and writes it as PNG to a path
 * chosen in a save dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Runtime.CompilerServices;
using Microsoft.WindowsAPICodePack.Dialogs;

namespace PB_ServerManagement.Utils {
    public class VncUtil : INotifyPropertyChanged {
        private readonly Action<IPEndPoint> _vncConnect;
        private readonly Action<bool> _setViewOnlyMode;
        private readonly Action<bool> _setStretchMode;
        private readonly Action _vncRefresh;
        private readonly Func<Bitmap> _vncScreenshot;
        private readonly Action _vncDisconnect;
        private readonly Action<bool> _setVncVisible;
        private readonly Action<IPAddress> _setConnectedDeviceIp;
        private bool _isVncConnected;

        /// <summary>
        /// Starts false and changes only through SetVncViewOnlyMode; unlike IsVncConnected, it
        /// raises no change notification.
        /// </summary>
        public bool IsViewOnly { get; private set; }
        public bool IsAutoScale { get; private set; }

        public bool IsVncConnected {
            get => _isVncConnected;
            set {
                _isVncConnected = value;
                OnPropertyChanged();
            }
        }

        public VncUtil(Action<IPEndPoint> vncConnect, Action vncDisconnect, Action<bool> setViewOnlyMode,
                       Action<bool> setStretchMode, Action vncRefresh, Func<Bitmap> vncScreenshot, Action<bool> setVncVisible,
                       Action<IPAddress> setConnectedDeviceIp) {
            _vncConnect = vncConnect;
            _vncDisconnect = vncDisconnect;
            _setViewOnlyMode = setViewOnlyMode;
            _setStretchMode = setStretchMode;
            _vncRefresh = vncRefresh;
            _vncScreenshot = vncScreenshot;
            _setVncVisible = setVncVisible;
            _setConnectedDeviceIp = setConnectedDeviceIp;
        }

        /// <summary>
        /// A null bitmap means there is nothing to save, so it returns before any dialog is shown;
        /// cancelling the dialog also writes nothing.
        /// </summary>
        public void SaveVncScreenshot() {
            Bitmap image = _vncScreenshot.Invoke();
            if (image == null) {
                return;
            }

            // With AlwaysAppendDefaultExtension set, a typed name such as "shot" is saved as
            // "shot.png".
            var dialog = new CommonSaveFileDialog {
                AlwaysAppendDefaultExtension = true,
                DefaultExtension = ".png"
            };
            dialog.Filters.Add(new CommonFileDialogFilter("PNG", "*.png"));

            if (dialog.ShowDialog() != CommonFileDialogResult.Ok) {
                return;
            }

            image.Save(dialog.FileName, System.Drawing.Imaging.ImageFormat.Png);
        }

        /// <summary>
        /// Each call toggles the flag, for example false becomes true on the first call, and the
        /// viewer receives the new value.
        /// </summary>
        public void SetVncViewOnlyMode() {
            IsViewOnly = !IsViewOnly;
            _setViewOnlyMode.Invoke(IsViewOnly);
        }

        public void SetVncStretchMode() {
            IsAutoScale = !IsAutoScale;
            _setStretchMode.Invoke(IsAutoScale);
        }

        public void RefreshVnc() {
            _vncRefresh();
        }

        /// <summary>
        /// Port 5900 is the standard VNC port; the view-only mode is set first so the connection
        /// starts in the stored mode.
        /// </summary>
        public void ConnectVnc(IPAddress address, int port = 5900) {
            _setViewOnlyMode.Invoke(IsViewOnly);
            _vncConnect.Invoke(new IPEndPoint(address, port));
        }

        public void DisconnectVnc() {
            _vncDisconnect();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property, so the IsVncConnected setter raises
        /// "IsVncConnected".
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null) {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
