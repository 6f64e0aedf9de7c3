// Stand-in for ReactiveUI.WPF: view activation for WPF elements.
using System;
using System.Reactive.Linq;
using System.Windows;

namespace ReactiveUI
{
    /// <summary>
    /// A FrameworkElement is active from Loaded until Unloaded; a Window also ends when closed.
    /// WhenActivated in the views runs on these signals.
    /// </summary>
    public class ActivationForViewFetcher : IActivationForViewFetcher
    {
        public int GetAffinityForView(Type view) =>
            typeof(FrameworkElement).IsAssignableFrom(view) ? 10 : 0;

        public IObservable<bool> GetActivationForView(IActivatableView view)
        {
            if (view is not FrameworkElement element)
            {
                return Observable.Empty<bool>();
            }

            var loaded = Observable.FromEvent<RoutedEventHandler, bool>(
                handler => (sender, args) => handler(true),
                handler => element.Loaded += handler,
                handler => element.Loaded -= handler);
            var unloaded = Observable.FromEvent<RoutedEventHandler, bool>(
                handler => (sender, args) => handler(false),
                handler => element.Unloaded += handler,
                handler => element.Unloaded -= handler);
            var closed = element is Window window
                ? Observable.FromEvent<EventHandler, bool>(
                    handler => (sender, args) => handler(false),
                    handler => window.Closed += handler,
                    handler => window.Closed -= handler)
                : Observable.Never<bool>();

            // An element already loaded when asked counts as active at once.
            return Observable.Defer(() => Observable.Return(element.IsLoaded))
                .Merge(loaded)
                .Merge(unloaded)
                .Merge(closed)
                .DistinctUntilChanged();
        }
    }
}
