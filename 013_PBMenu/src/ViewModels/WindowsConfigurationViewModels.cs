/*
 * View models for the Windows pages of the settings. Three group pages only create their child
 * setting models and dispose them in turn, while the UAC model writes its choice to the config
 * provider. Each implements IConfigurationItemViewModel. The general page also opens a single
 * system optimization wizard window and gives it a command that opens the wizard's help file.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using PB_Menu.SystemOptimization;
using PB_Menu.Util;
using PB_Menu.Util.ConfigProviders;
using PB_Menu.Views.SystemOptimizationWizard;
using ReactiveUI;

namespace PB_Menu.ViewModels
{
    /// <summary>
    /// The "General" Windows page: automatic sign-in, updates, DPI scaling, UAC, and the system
    /// optimization wizard.
    /// </summary>
    public class WindowsGeneralConfigurationViewModel : ReactiveObject, IConfigurationItemViewModel
    {
        /// <summary>
        /// Name of the help PDF that the menu's help opener looks up in its Help folder.
        /// </summary>
        public const string OptimizationWizardHelpFile = "SystemOptimizationWizard.pdf";

        private readonly SystemOptimizationWizard _wizard;
        /// <summary>
        /// Built once and passed to each wizard view model, so the wizard's help button calls back
        /// into the menu's help opener.
        /// </summary>
        private readonly ReactiveCommand<Unit, Unit> _openHelpCommand;
        /// <summary>
        /// Last wizard window shown; it may refer to a closed window, which is why it is checked
        /// before reuse.
        /// </summary>
        private SystemOptimizationWizardWindow _wizardWindow;

        public WindowsGeneralConfigurationViewModel(PbMenuConfigProvider config, Action<string> openOptimizationWizardHelp,
            SystemOptimizationWizard systemOptimizationWizard)
        {
            _wizard = systemOptimizationWizard;
            _openHelpCommand = ReactiveCommand.Create(() => openOptimizationWizardHelp(OptimizationWizardHelpFile));
            AutoUserLoginViewModel = new AutoUserLoginViewModel(config);
            WindowsUpdatesViewModel = new WindowsUpdatesConfigurationViewModel(config);
            DpiScalingViewModel = new DpiScalingConfigurationViewModel(config);
            UacViewModel = new UacConfigurationViewModel(config);
            OpenSystemOptimizationWizardCommand = ReactiveCommand.Create(OpenSystemOptimizationWizard);
        }

        public AutoUserLoginViewModel AutoUserLoginViewModel { get; }
        public WindowsUpdatesConfigurationViewModel WindowsUpdatesViewModel { get; }
        public DpiScalingConfigurationViewModel DpiScalingViewModel { get; }
        public UacConfigurationViewModel UacViewModel { get; }
        public ReactiveCommand<Unit, Unit> OpenSystemOptimizationWizardCommand { get; }

        /// <summary>
        /// Keeps one wizard window: an open one is brought to front, a closed one is rebuilt.
        /// </summary>
        private void OpenSystemOptimizationWizard()
        {
            // PresentationSource.FromVisual returns null once the window has closed, so a closed
            // window is replaced instead of activated.
            if (_wizardWindow != null && PresentationSource.FromVisual(_wizardWindow) != null)
            {
                _wizardWindow.Activate();
                return;
            }

            _wizardWindow = new SystemOptimizationWizardWindow
            {
                ViewModel = new SystemOptimizationWizardViewModel(_wizard, _openHelpCommand),
                WindowStartupLocation = WindowStartupLocation.CenterScreen
            };
            // The wizard's view model is disposed when its window closes; the window object stays
            // in _wizardWindow until the next open replaces it.
            _wizardWindow.Closed += (s, e) => (((SystemOptimizationWizardWindow)s).ViewModel)?.Dispose();
            _wizardWindow.Show();
        }

        public void Dispose()
        {
            // Only the four child setting models are disposed; an open wizard window is left as it
            // is.
            AutoUserLoginViewModel.Dispose();
            WindowsUpdatesViewModel.Dispose();
            DpiScalingViewModel.Dispose();
            UacViewModel.Dispose();
        }
    }

    /// <summary>
    /// The "Firewall" Windows page.
    /// </summary>
    public class WindowsFirewallConfigurationViewModel : ReactiveObject, IConfigurationItemViewModel
    {
        public WindowsFirewallConfigurationViewModel(IFirewallConfigProvider config)
        {
            FirewallViewModel = new FirewallConfigurationViewModel(config);
        }

        public FirewallConfigurationViewModel FirewallViewModel { get; }

        public void Dispose() => FirewallViewModel.Dispose();
    }

    /// <summary>
    /// The taskbar's search and news settings.
    /// </summary>
    public class WindowsTaskbarConfigurationViewModel : ReactiveObject, IConfigurationItemViewModel
    {
        public WindowsTaskbarConfigurationViewModel(PbMenuConfigProvider config)
        {
            TaskbarSearchViewModel = new TaskbarSearchConfigurationViewModel(config);
            TaskbarNewsViewModel = new TaskbarNewsConfigurationViewModel(config);
        }

        public TaskbarSearchConfigurationViewModel TaskbarSearchViewModel { get; }
        public TaskbarNewsConfigurationViewModel TaskbarNewsViewModel { get; }

        public void Dispose()
        {
            TaskbarSearchViewModel.Dispose();
            TaskbarNewsViewModel.Dispose();
        }
    }

    /// <summary>
    /// The UAC level as one of four choices, written to Windows on change.
    /// </summary>
    public class UacConfigurationViewModel : ReactiveObject, IConfigurationItemViewModel
    {
        private readonly CompositeDisposable _disposable = new CompositeDisposable();
        private UacEnum _value;

        public UacConfigurationViewModel(IUacConfigProvider config)
        {
            // Every UacEnum value, in declaration order, offered as a choice.
            Choices = Enum.GetValues(typeof(UacEnum));
            // The stored integer is cast straight to the enum.
            Value = (UacEnum)config.Uac;
            // WhenAnyValue emits the current value at once; the Where drops it, and any later
            // value equal to the stored one, so only real changes reach the config.
            this.WhenAnyValue(p => p.Value)
                .Where(v => config.Uac != (int)v)
                .Subscribe(v => config.Uac = (int)v)
                .DisposeWith(_disposable);
        }

        public Array Choices { get; }

        public UacEnum Value { get => _value; set => this.RaiseAndSetIfChanged(ref _value, value); }

        public void Dispose() => _disposable.Dispose();
    }
}
