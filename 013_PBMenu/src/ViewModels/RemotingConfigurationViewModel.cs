/*
 * Presents the provider's AllowFileExecution flag as an On/Off choice and writes each change back
 * to it. IsEnabled is seeded before the subscription, and WhenAnyValue emits at once, so the flag
 * is rewritten with its own value on construction and then on every change until Dispose.
 */
namespace PB_Menu.ViewModels;

using System;
using PB_Menu.Util.ConfigProviders;
using ReactiveUI;
using System.Reactive.Linq;
using System.Reactive.Disposables;

public class RemotingConfigurationViewModel : ReactiveObject, IConfigurationItemViewModel, IDisposable
{
    private readonly System.Reactive.Disposables.CompositeDisposable _disposable = new System.Reactive.Disposables.CompositeDisposable();
    private OnOffChoice _isEnabled = OnOffChoice.Off;
    public OnOffChoice IsEnabled { get => _isEnabled; set => this.RaiseAndSetIfChanged(ref this._isEnabled, value); }
    public Array Choices { get; }

    public RemotingConfigurationViewModel(IRemotingConfigProvider config)
    {
        this.Choices = Enum.GetValues(typeof(OnOffChoice));
        this.IsEnabled = config.AllowFileExecution ? OnOffChoice.On : OnOffChoice.Off;

        // Only On maps to true; any other enum value stores false.
        this.WhenAnyValue(p => p.IsEnabled)
            .Do(v => { config.AllowFileExecution = v == OnOffChoice.On; })
            .Subscribe().DisposeWith(this._disposable);
    }

    public void Dispose()
    {
        this._disposable.Dispose();
    }
}
