// Stand-in for ReactiveUI.WPF: the host that shows the view registered for a view model.
using System;
using System.Windows;
using System.Windows.Controls;

namespace ReactiveUI
{
    /// <summary>
    /// Shows the view that ViewLocator finds for ViewModel (views registered with
    /// RegisterViewsForViewModels) and hands it the view model; no view model, no content.
    /// </summary>
    public class ViewModelViewHost : ContentControl, IViewFor
    {
        public static readonly DependencyProperty ViewModelProperty = DependencyProperty.Register(
            "ViewModel",
            typeof(object),
            typeof(ViewModelViewHost),
            new PropertyMetadata(null, ViewModelChanged));

        public object ViewModel
        {
            get => GetValue(ViewModelProperty);
            set => SetValue(ViewModelProperty, value);
        }

        private static void ViewModelChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            var host = (ViewModelViewHost)obj;
            if (args.NewValue == null)
            {
                host.Content = null;
                return;
            }

            var view = ViewLocator.Current.ResolveView(args.NewValue)
                       ?? throw new Exception($"Couldn't find view for '{args.NewValue}'.");
            view.ViewModel = args.NewValue;
            host.Content = view;
        }
    }
}
