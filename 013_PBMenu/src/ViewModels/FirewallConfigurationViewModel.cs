/*
 * Presents the three firewall profile switches (private, domain, public) as OnOffChoice values and
 * keeps each one in step with the matching boolean on the firewall config provider. The
 * constructor first copies the provider's booleans into the properties, then subscribes to each
 * property so that every later change is written back. All three subscriptions live in one
 * CompositeDisposable that Dispose tears down, after which edits no longer reach the provider.
 */
using PB_Menu.Util.ConfigProviders;
using ReactiveUI;
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;

namespace PB_Menu.ViewModels
{
    public class FirewallConfigurationViewModel : ReactiveObject, IConfigurationItemViewModel
    {
        private readonly CompositeDisposable _disposable = new CompositeDisposable();
        private OnOffChoice _isPrivateEnabled = OnOffChoice.Off;
        private OnOffChoice _isDomainEnabled = OnOffChoice.Off;
        private OnOffChoice _isPublicEnabled = OnOffChoice.Off;

        public OnOffChoice IsPrivateEnabled
        {
            get => _isPrivateEnabled;
            set => this.RaiseAndSetIfChanged(ref _isPrivateEnabled, value);
        }
        public OnOffChoice IsDomainEnabled
        {
            get => _isDomainEnabled;
            set => this.RaiseAndSetIfChanged(ref _isDomainEnabled, value);
        }
        public OnOffChoice IsPublicEnabled
        {
            get => _isPublicEnabled;
            set => this.RaiseAndSetIfChanged(ref _isPublicEnabled, value);
        }
        public Array Choices { get; }
        public ConfigurationType ConfigurationType => ConfigurationType.Windows;

        public FirewallConfigurationViewModel(IFirewallConfigProvider config)
        {
            // Choices holds every OnOffChoice value so the view can offer them as options.
            Choices = Enum.GetValues(typeof(OnOffChoice));
            // The properties are set before any subscription exists, so these initial assignments
            // never write to the provider.
            IsPrivateEnabled = config.FirewallPrivateOn ? OnOffChoice.On : OnOffChoice.Off;
            IsDomainEnabled = config.FirewallDomainOn ? OnOffChoice.On : OnOffChoice.Off;
            IsPublicEnabled = config.FirewallPublicOn ? OnOffChoice.On : OnOffChoice.Off;
            this.WhenAnyValue(p => p.IsPrivateEnabled)
                .Do(v =>
                {
                    // WhenAnyValue emits the current value as soon as it is subscribed, and that
                    // value already matches the provider, so this check skips the write; it also
                    // skips any later value equal to what the provider already reports.
                    if (config.FirewallPrivateOn != (v == OnOffChoice.On))
                    {
                        config.FirewallPrivateOn = v == OnOffChoice.On;
                    }
                })
                .Subscribe()
                .DisposeWith(_disposable);
            this.WhenAnyValue(p => p.IsDomainEnabled)
                .Do(v =>
                {
                    if (config.FirewallDomainOn != (v == OnOffChoice.On))
                    {
                        config.FirewallDomainOn = v == OnOffChoice.On;
                    }
                })
                .Subscribe()
                .DisposeWith(_disposable);
            this.WhenAnyValue(p => p.IsPublicEnabled)
                .Do(v =>
                {
                    if (config.FirewallPublicOn != (v == OnOffChoice.On))
                    {
                        config.FirewallPublicOn = v == OnOffChoice.On;
                    }
                })
                .Subscribe()
                .DisposeWith(_disposable);
        }

        public void Dispose()
        {
            _disposable.Dispose();
        }
    }
}
