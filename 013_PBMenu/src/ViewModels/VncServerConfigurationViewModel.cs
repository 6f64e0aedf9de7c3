/*
 * Backs the VNC server settings page. Port and password are loaded from the configuration for
 * display, and an apply command stores the chosen port and the password read from a PasswordBox,
 * saves them through the server utility and resets the server.
 */
using System.Reactive;
using System.Windows.Controls;
using Sellaza.Core;
using Sellaza.Core.Helpers;
using Sellaza.Log;
using PB_Menu.Util;
using PB_Menu.Util.ConfigProviders;
using ReactiveUI;

namespace PB_Menu.ViewModels
{
    public class VncServerConfigurationViewModel : ReactiveObject, IConfigurationItemViewModel
    {
        private static readonly ILog _log = LogManager.GetLog(typeof(VncServerConfigurationViewModel));
        private readonly IVncServerConfigConfigProvider _config;
        private readonly VncServerUtil _util;

        private int _port;

        private string _password;

        public VncServerConfigurationViewModel(IVncServerConfigConfigProvider config, VncServerUtil util)
        {
            _config = config;
            _util = util;
            // Set through the properties, which raises change notifications. Nothing here writes
            // these values back to the configuration except Apply.
            Port = config.VncServerPort;
            Password = config.VncServerPassword;

            ApplyCommand = ReactiveCommand.Create<(int port, object box)>(t =>
            {
                Apply(t.port, t.box);
            });
        }

        public int Port
        {
            get => _port;
            set
            {
                this.RaiseAndSetIfChanged(ref _port, value);
            }
        }

        public string Password
        {
            get => _password;
            set
            {
                this.RaiseAndSetIfChanged(ref _password, value);
            }
        }

        public ReactiveCommand<(int port, object box), Unit> ApplyCommand { get; }

        /// <summary>
        /// The box must be a PasswordBox, otherwise nothing is saved. The password comes from the
        /// box, not from the Password property, and the steps run in order: configuration, saved
        /// settings, then a server reset with the App source.
        /// </summary>
        public void Apply(int port, object box)
        {
            if (!(box is PasswordBox passwordBox))
            {
                return;
            }
            
            var password = passwordBox.Password;
            _config.VncServerPort = port;
            _config.VncServerPassword = password;
            _util.SaveSettings(port, password);
            _util.ResetVncServer(VncServerUtil.RunVNCSource.App);
        }
        private readonly CompositeDisposable _disposable = new CompositeDisposable();

        public void Dispose()
        {
            _disposable.Dispose();
        }
    }
}
