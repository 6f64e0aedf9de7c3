// Stand-in for ReactiveUI.WPF: the window base class of the views.
using System.Windows;

namespace ReactiveUI
{
    /// <summary>
    /// Window that is the view for one view model; ViewModel is a dependency property so bindings
    /// and WhenAnyValue see it change.
    /// </summary>
    public class ReactiveWindow<TViewModel> : Window, IViewFor<TViewModel>
        where TViewModel : class
    {
        public static readonly DependencyProperty ViewModelProperty = DependencyProperty.Register(
            "ViewModel",
            typeof(TViewModel),
            typeof(ReactiveWindow<TViewModel>),
            new PropertyMetadata(null));

        public TViewModel ViewModel
        {
            get => (TViewModel)GetValue(ViewModelProperty);
            set => SetValue(ViewModelProperty, value);
        }

        object IViewFor.ViewModel
        {
            get => ViewModel;
            set => ViewModel = (TViewModel)value;
        }
    }
}
