// Stand-in for ReactiveUI.WPF's Events(): element events as observables.
using System;
using System.Reactive.Linq;
using System.Windows.Input;

namespace System.Windows
{
    public static class EventsMixin
    {
        /// <summary>
        /// The element's events as observables; each subscription adds a handler and disposing it
        /// removes the handler.
        /// </summary>
        public static UIElementEvents Events(this UIElement item) => new UIElementEvents(item);
    }

    public class UIElementEvents
    {
        private readonly UIElement _item;

        public UIElementEvents(UIElement item)
        {
            _item = item;
        }

        public IObservable<KeyEventArgs> KeyUp => Observable.FromEvent<KeyEventHandler, KeyEventArgs>(
            handler => (sender, args) => handler(args),
            handler => _item.KeyUp += handler,
            handler => _item.KeyUp -= handler);

        public IObservable<RoutedEventArgs> LostFocus => Observable.FromEvent<RoutedEventHandler, RoutedEventArgs>(
            handler => (sender, args) => handler(args),
            handler => _item.LostFocus += handler,
            handler => _item.LostFocus -= handler);
    }
}
