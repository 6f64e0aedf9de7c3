/*
 * Loads the spinner's XAML layout and adds no bindings or handlers in code.
 */
using PB_Menu.ViewModels;
using ReactiveUI;
using System.Reactive;
using System.Windows.Controls;

namespace PB_Menu.Views;

/// <summary>
///     SpinnerControl.xaml 的交互逻辑
/// </summary>
public partial class SpinnerControl
    : ReactiveUserControl<SpinnerViewModel>
{
    public SpinnerControl()
    {
        InitializeComponent();
    }
}
