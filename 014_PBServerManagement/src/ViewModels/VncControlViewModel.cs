/*
 * Drives a VNC control panel. It shows a sorted list of device addresses, mirrors the connection
 * state of the VNC helper, and connects to an address typed or chosen as "address" or
 * "address:port". It can also send a leave-full-screen message to the device the caller reports as
 * connected.
 */
using System;
using System.Collections.ObjectModel;
using System.Net;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Sellaza.Net.Util;
using DynamicData;
using DynamicData.Binding;
using PB_ServerManagement.Utils;
using ReactiveUI;

namespace PB_ServerManagement.ViewModels
{
    public class VncControlViewModel : ReactiveObject
    {
        private readonly PbRemoteMessageUtil _messageUtil;
        private readonly CompositeDisposable _disposable = new CompositeDisposable();
        private string _selectedIp;
        private bool _isVncConnected;
        
        public VncControlViewModel(IObservableList<IPAddress> ipList, VncUtil vncUtil, PbRemoteUtil pbRemoteUtil, PbRemoteMessageUtil messageUtil,
            Func<IPAddress> getConnectedDeviceIp)
        {
            _messageUtil = messageUtil;
            ipList.Connect()
                .ObserveOnDispatcher()
                .Sort(SortExpressionComparer<IPAddress>.Ascending(x => x.ToString()))
                .Bind(out var ipAddressCollection, 25).Subscribe().DisposeWith(_disposable);
            IpCollection = ipAddressCollection;
            
            // Copies only IsVncConnected changes and ignores every other property of the helper.
            vncUtil.PropertyChanged += (s, e) =>
            {
                if(!e.PropertyName.Equals(nameof(VncUtil.IsVncConnected))) return;
                IsVncConnected = vncUtil.IsVncConnected;
            };

            ConnectCommand = ReactiveCommand.Create(() =>
            {
                if (SelectedIp == null) return;
                
                var split = SelectedIp;
                var port = -1;
                if (SelectedIp.Contains(":"))
                {
                    var arr = SelectedIp.Split(':');
                    split = arr[0];
                    
                    if (!int.TryParse(arr[1], out port))
                    {
                        return;
                    }
                }
                
                if (!IPAddress.TryParse(split, out var ip)) return;

                // Without a colon the port stays -1, and a parsed port of 0 or below also falls
                // back to 5900.
                if (port > 0)
                {
                    vncUtil.ConnectVnc(ip, port);
                }else
                {
                    vncUtil.ConnectVnc(ip, 5900);
                }
            });

            DisconnectCommand = ReactiveCommand.Create(vncUtil.DisconnectVnc);

            ExitFullScreenCommand = ReactiveCommand.Create(() =>
            {
                // The target is looked up each time the command runs, so it follows whichever
                // device is connected at that moment.
                var ip = getConnectedDeviceIp.Invoke();
                var message = _messageUtil.GetLeaveFullScreenMessage(ip);
                pbRemoteUtil.SendMessage(message);
            });
        }

        public bool IsVncConnected
        {
            get => _isVncConnected;
            set => this.RaiseAndSetIfChanged(ref _isVncConnected, value);
        }

        public string SelectedIp
        {
            get => _selectedIp;
            set => this.RaiseAndSetIfChanged(ref _selectedIp, value);
        }

        public ReadOnlyObservableCollection<IPAddress> IpCollection { get; set; }

        public ReactiveCommand<Unit, Unit> ConnectCommand { get; set; }
        public ReactiveCommand<Unit, Unit> DisconnectCommand { get; set; }
        public ReactiveCommand<Unit, Unit> ExitFullScreenCommand { get; set; }
    }
}
