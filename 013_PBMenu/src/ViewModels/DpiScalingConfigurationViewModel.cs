/*
 * Presents the provider's ForceDpiScaling flag as an On/Off choice and writes each change straight
 * back to it. IsEnabled is seeded before the subscription, and WhenAnyValue emits the current
 * value at once, so the provider is first rewritten with its own value and then updated on every
 * change until Dispose.
 */
namespace PB_Menu.ViewModels;

using System;
using PB_Menu.Util.ConfigProviders;
using ReactiveUI;
using System.Reactive.Linq;
using System.Reactive.Disposables;

public class DpiScalingConfigurationViewModel : ReactiveObject, IConfigurationItemViewModel, IDisposable
{
    private readonly System.Reactive.Disposables.CompositeDisposable _disposable = new System.Reactive.Disposables.CompositeDisposable();
    private OnOffChoice _isEnabled = OnOffChoice.Off;
    public OnOffChoice IsEnabled { get => _isEnabled; set => this.RaiseAndSetIfChanged(ref _isEnabled, value); }
    public Array Choices { get; }

    public DpiScalingConfigurationViewModel(IForceDpiScalingConfigProvider config)
    {
        this.Choices = Enum.GetValues(typeof(OnOffChoice));
        this.IsEnabled = config.ForceDpiScaling ? OnOffChoice.On : OnOffChoice.Off;

        this.WhenAnyValue(p => p.IsEnabled)
            .Do(v => { config.ForceDpiScaling = v == OnOffChoice.On; })
            .Subscribe().DisposeWith(this._disposable);
    }

    public void ResetDpiScaling()
    {
        // Calls a static MainViewModel method and uses neither the provider nor IsEnabled.
        MainViewModel.ResetDpiScaling();
    }

    public void Dispose()
    {
        this._disposable.Dispose();
    }
}
