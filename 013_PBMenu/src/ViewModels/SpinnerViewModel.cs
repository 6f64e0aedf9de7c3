/*
 * Holds one integer Value that notifies bindings when it is set to a different number.
 */
namespace PB_Menu.ViewModels;

using ReactiveUI;

public class SpinnerViewModel : ReactiveObject
{
    private int _value = 0;
    public int Value 
    { 
        get => _value;
        set => this.RaiseAndSetIfChanged(ref this._value, value); 
    }
}
