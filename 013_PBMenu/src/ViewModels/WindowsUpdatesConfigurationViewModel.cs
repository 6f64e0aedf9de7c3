/*
 * Maps the Windows-updates setting to an OnOffChoice picker and writes every change back to the
 * configuration as a boolean.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using PB_Menu.Util.ConfigProviders;
using ReactiveUI;

namespace PB_Menu.ViewModels
{
    public class WindowsUpdatesConfigurationViewModel : ReactiveObject, IConfigurationItemViewModel
    {
        public OnOffChoice IsEnabled
        {
            get => _isEnabled;
            set
            {
                this.RaiseAndSetIfChanged(ref _isEnabled, value);
            }
        }

        public Array Choices { get; }

        public ConfigurationType ConfigurationType => ConfigurationType.Menu;

        private readonly CompositeDisposable _disposable = new CompositeDisposable();
        /// <summary>
        /// Stays Off until the constructor reads the configuration.
        /// </summary>
        private OnOffChoice _isEnabled = OnOffChoice.Off;

        public WindowsUpdatesConfigurationViewModel(IWindowsUpdatesConfigProvider config)
        {
            Choices = Enum.GetValues(typeof(OnOffChoice));
            // Set before subscribing, but WhenAnyValue still emits this initial value, so the
            // constructor writes the same setting back to the configuration once.
            IsEnabled = config.AllowWindowsUpdates ? OnOffChoice.On : OnOffChoice.Off;

            this.WhenAnyValue(p => p.IsEnabled).Do(
                v =>
                {
                    config.AllowWindowsUpdates = v == OnOffChoice.On;
                }).Subscribe().DisposeWith(_disposable);
        }
        public void Dispose()
        {
            _disposable.Dispose();
        }
    }
}
