/*
 * Launches a set of external applications once each after configured delays, and keeps relaunching
 * one of them while its presence reports stay stale. The constructor only wires each
 * System.Timers.Timer to its handler; StartTimers must then be called to set intervals from the
 * config provider and enable the timers. Each one-shot handler disables its timer and asks
 * RunApplicationService to start one application. The repeating check timer looks up this
 * machine's entry in PbHealthItemDictionary through the IsMyIpDelegate and launches only when no
 * recent entry is found. Elapsed handlers run on thread-pool threads, and Dispose stops every
 * timer and unhooks the handlers.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Sellaza.Core;
using Sellaza.Core.Optional.Unsafe;
using PB_Menu.Util;
using PB_Menu.Util.PbRemote;
using Timer = System.Timers.Timer;

namespace PB_Menu
{
    public class AutoStartHandler : IDisposable
    {
        /// <summary>
        /// Decides whether a sender address belongs to this machine; the check handler passes only
        /// the sender, so receiverIp stays null there.
        /// </summary>
        public delegate bool IsMyIpDelegate(IPAddress senderIp, IPAddress receiverIp = null);

        private readonly IsMyIpDelegate _isMyIp;
        /// <summary>
        /// 60000 ms is one minute, and AutoReset keeps its default of true, so once enabled this
        /// timer fires repeatedly until disabled.
        /// </summary>
        private readonly Timer _pbCheckTimer = new Timer(60000);
        /// <summary>
        /// With AutoReset false the timer fires once per enable; its Interval stays at the Timer
        /// default until StartTimers sets it from config.
        /// </summary>
        private readonly Timer _pbAutoStartTimer = new Timer { AutoReset = false };
        private readonly Timer _wdAutoStartTimer = new Timer { AutoReset = false };
        private readonly Timer _mystiqueAutoStartTimer = new Timer { AutoReset = false };
        private readonly Timer _conductorAutoStartTimer = new Timer { AutoReset = false };
        private readonly Timer _customApp1AutoStartTimer = new Timer { AutoReset = false };
        private readonly Timer _customApp2AutoStartTimer = new Timer { AutoReset = false };
        private readonly Timer _customApp3AutoStartTimer = new Timer { AutoReset = false };
        private readonly Timer _customApp4AutoStartTimer = new Timer { AutoReset = false };
        private readonly Timer _customApp5AutoStartTimer = new Timer { AutoReset = false };
        /// <summary>
        /// Read both when timers are started and when handlers fire, so a path changed in between
        /// is picked up at launch time.
        /// </summary>
        private readonly PbMenuConfigProvider _menuConfig;
        private readonly RunApplicationService _service;
        /// <summary>
        /// Public and not locked: filled by PbPresenceReceiver while the check timer reads it on a
        /// thread-pool thread. Keys are IP addresses, so one health entry is held per sender.
        /// </summary>
        public Dictionary<IPAddress, PbHealthItem> PbHealthItemDictionary = new Dictionary<IPAddress, PbHealthItem>();

        public AutoStartHandler(PbMenuConfigProvider config, RunApplicationService service, IsMyIpDelegate isMyIp)
        {
            _menuConfig = config;
            _service = service;
            _isMyIp = isMyIp;

            // Lets the check timer be switched on or off live when that flag changes, even before
            // StartTimers; changes to delays or auto-start flags only take effect on the next
            // StartTimers call.
            _menuConfig.PropertyChanged += (s, e) =>
            {
                if (!e.PropertyName.Equals("PbRunningCheckProcess")) return;
                _pbCheckTimer.Enabled = _menuConfig.PbRunningCheckProcess;
            };

            _pbCheckTimer.Elapsed += OnPbCheckTimerElapsed;
            _pbAutoStartTimer.Elapsed += OnPbAutoStartTimerElapsed;
            _wdAutoStartTimer.Elapsed += OnWdAutoStartTimerElapsed;
            _mystiqueAutoStartTimer.Elapsed += OnMystiqueAutoStartTimerElapsed;
            _conductorAutoStartTimer.Elapsed += OnConductorAutoStartTimerElapsed;
            _customApp1AutoStartTimer.Elapsed += OnCustomApp1AutoStartTimerElapsed;
            _customApp2AutoStartTimer.Elapsed += OnCustomApp2AutoStartTimerElapsed;
            _customApp3AutoStartTimer.Elapsed += OnCustomApp3AutoStartTimerElapsed;
            _customApp4AutoStartTimer.Elapsed += OnCustomApp4AutoStartTimerElapsed;
            _customApp5AutoStartTimer.Elapsed += OnCustomApp5AutoStartTimerElapsed;
        }

        /// <summary>
        /// Interval is assigned before Enabled for each pair, so a timer never starts with its
        /// default interval.
        /// </summary>
        public void StartTimers()
        {
            _pbCheckTimer.Enabled = _menuConfig.PbRunningCheckProcess; //Always check if the Pnadoras box is running - default is every minute.

            // Delays are in seconds: a delay of 15 gives 15000 ms, while 0 or a negative value
            // becomes 1 ms, because Timer throws ArgumentException for an interval of zero or
            // below.
            _pbAutoStartTimer.Interval = _menuConfig.PbAutoStartDelay <= 0 ? 1 : _menuConfig.PbAutoStartDelay * 1000;
            // A timer is enabled only when both its path is non-empty and its auto-start flag is
            // set; otherwise it is left as it was.
            _pbAutoStartTimer.Enabled = !string.IsNullOrEmpty(_menuConfig.PbSystemPath) && _menuConfig.PbAutoStartEnabled;
            _wdAutoStartTimer.Interval = _menuConfig.WdAutoStartDelay <= 0 ? 1 : _menuConfig.WdAutoStartDelay * 1000;
            _wdAutoStartTimer.Enabled = !string.IsNullOrEmpty(_menuConfig.WdPath) && _menuConfig.WdAutoStartEnabled;
            _mystiqueAutoStartTimer.Interval = _menuConfig.MystiqueAutoStartDelay <= 0 ? 1 : _menuConfig.MystiqueAutoStartDelay * 1000;
            _mystiqueAutoStartTimer.Enabled = !string.IsNullOrEmpty(_menuConfig.MystiquePath) && _menuConfig.MystiqueAutoStartEnabled;
            _conductorAutoStartTimer.Interval = _menuConfig.ConductorAutoStartDelay <= 0 ? 1 : _menuConfig.ConductorAutoStartDelay * 1000;
            _conductorAutoStartTimer.Enabled = !string.IsNullOrEmpty(_menuConfig.ConductorPath) && _menuConfig.ConductorAutoStartEnabled;
            _customApp1AutoStartTimer.Interval = _menuConfig.CustomApp1AutoStartDelay <= 0 ? 1 : _menuConfig.CustomApp1AutoStartDelay * 1000;
            _customApp1AutoStartTimer.Enabled = !string.IsNullOrEmpty(_menuConfig.CustomApp1Path) && _menuConfig.CustomApp1AutoStartEnabled;
            _customApp2AutoStartTimer.Interval = _menuConfig.CustomApp2AutoStartDelay <= 0 ? 1 : _menuConfig.CustomApp2AutoStartDelay * 1000;
            _customApp2AutoStartTimer.Enabled = !string.IsNullOrEmpty(_menuConfig.CustomApp2Path) && _menuConfig.CustomApp2AutoStartEnabled;
            _customApp3AutoStartTimer.Interval = _menuConfig.CustomApp3AutoStartDelay <= 0 ? 1 : _menuConfig.CustomApp3AutoStartDelay * 1000;
            _customApp3AutoStartTimer.Enabled = !string.IsNullOrEmpty(_menuConfig.CustomApp3Path) && _menuConfig.CustomApp3AutoStartEnabled;
            _customApp4AutoStartTimer.Interval = _menuConfig.CustomApp4AutoStartDelay <= 0 ? 1 : _menuConfig.CustomApp4AutoStartDelay * 1000;
            _customApp4AutoStartTimer.Enabled = !string.IsNullOrEmpty(_menuConfig.CustomApp4Path) && _menuConfig.CustomApp4AutoStartEnabled;
            _customApp5AutoStartTimer.Interval = _menuConfig.CustomApp5AutoStartDelay <= 0 ? 1 : _menuConfig.CustomApp5AutoStartDelay * 1000;
            _customApp5AutoStartTimer.Enabled = !string.IsNullOrEmpty(_menuConfig.CustomApp5Path) && _menuConfig.CustomApp5AutoStartEnabled;
        }

        /// <summary>
        /// The path is read from config when the timer fires, not when StartTimers ran.
        /// </summary>
        private void OnCustomApp1AutoStartTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Each auto-start timer is a one-shot, so even a 1 ms delay launches the app once.
            _customApp1AutoStartTimer.Enabled = false;
            _service.RunCustomApplication(_menuConfig.CustomApp1Path);
        }

        private void OnCustomApp2AutoStartTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            _customApp2AutoStartTimer.Enabled = false;
            _service.RunCustomApplication(_menuConfig.CustomApp2Path);
        }

        private void OnCustomApp3AutoStartTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            _customApp3AutoStartTimer.Enabled = false;
            _service.RunCustomApplication(_menuConfig.CustomApp3Path);
        }

        private void OnCustomApp4AutoStartTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            _customApp4AutoStartTimer.Enabled = false;
            _service.RunCustomApplication(_menuConfig.CustomApp4Path);
        }

        private void OnCustomApp5AutoStartTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            _customApp5AutoStartTimer.Enabled = false;
            _service.RunCustomApplication(_menuConfig.CustomApp5Path);
        }

        /// <summary>
        /// The Widget Designer, Mystique and Conductor handlers pass no path, so their configured
        /// paths only decide in StartTimers whether the timer is enabled.
        /// </summary>
        private void OnWdAutoStartTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            _wdAutoStartTimer.Enabled = false;
            _service.RunWidgetDesigner();
        }

        private void OnMystiqueAutoStartTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            _mystiqueAutoStartTimer.Enabled = false;
            _service.RunMystique();
        }

        private void OnConductorAutoStartTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            _conductorAutoStartTimer.Enabled = false;
            _service.RunConductor();
        }

        /// <summary>
        /// Auto-start uses the domain variant, whereas the periodic check handler calls the plain
        /// RunPandorasBox.
        /// </summary>
        private void OnPbAutoStartTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            _pbAutoStartTimer.Enabled = false;
            _service.RunPandorasBoxWithDomain();
        }

        /// <summary>
        /// Runs every minute while the check is enabled, so a missing or stale entry triggers a
        /// launch attempt on each tick.
        /// </summary>
        private void OnPbCheckTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // FirstOption yields the first dictionary entry whose key the delegate accepts as this
            // machine's address, or no value when none match.
            var pbHealth = PbHealthItemDictionary.FirstOption(x => _isMyIp(x.Key));
            // An entry counts as fresh if its TimeStamp is at most 10000 ms old: a report 5 s old
            // returns early, one 12 s old falls through. ValueOrDefault gives the key/value pair,
            // whose Value is the health item.
            if (pbHealth.HasValue && DateTime.Now.AddMilliseconds(-10000) <= pbHealth.ValueOrDefault().Value.TimeStamp) return;
            // Reached when no local entry exists or the newest local entry is older than ten
            // seconds.
            _service.RunPandorasBox();
        }

        /// <summary>
        /// Each timer is disabled before its handler is removed, so no further Elapsed events are
        /// raised; a handler already running on a thread-pool thread may still finish.
        /// </summary>
        public void Dispose()
        {
            _pbCheckTimer.Enabled = false;
            _pbCheckTimer.Elapsed -= OnPbCheckTimerElapsed;
            _pbAutoStartTimer.Enabled = false;
            _pbAutoStartTimer.Elapsed -= OnPbAutoStartTimerElapsed;
            _wdAutoStartTimer.Enabled = false;
            _wdAutoStartTimer.Elapsed -= OnWdAutoStartTimerElapsed;
            _mystiqueAutoStartTimer.Enabled = false;
            _mystiqueAutoStartTimer.Elapsed -= OnMystiqueAutoStartTimerElapsed;
            _conductorAutoStartTimer.Enabled = false;
            _conductorAutoStartTimer.Elapsed -= OnConductorAutoStartTimerElapsed;
            _customApp1AutoStartTimer.Enabled = false;
            _customApp1AutoStartTimer.Elapsed -= OnCustomApp1AutoStartTimerElapsed;
            _customApp2AutoStartTimer.Enabled = false;
            _customApp2AutoStartTimer.Elapsed -= OnCustomApp2AutoStartTimerElapsed;
            _customApp3AutoStartTimer.Enabled = false;
            _customApp3AutoStartTimer.Elapsed -= OnCustomApp3AutoStartTimerElapsed;
            _customApp4AutoStartTimer.Enabled = false;
            _customApp4AutoStartTimer.Elapsed -= OnCustomApp4AutoStartTimerElapsed;
            _customApp5AutoStartTimer.Enabled = false;
            _customApp5AutoStartTimer.Elapsed -= OnCustomApp5AutoStartTimerElapsed;
        }
    }
}
