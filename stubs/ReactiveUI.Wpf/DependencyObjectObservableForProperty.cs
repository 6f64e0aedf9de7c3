// Stand-in for ReactiveUI.WPF: change notification for dependency properties.
using System;
using System.Reactive.Linq;
using System.Reflection;
using System.Windows;
using Expression = System.Linq.Expressions.Expression;

namespace ReactiveUI
{
    /// <summary>
    /// Lets WhenAnyValue and Bind watch a control's dependency property (say NumericUpDown.Value
    /// or TextBox.Text), found as the static field "{name}Property" on the element's type.
    /// </summary>
    public class DependencyObjectObservableForProperty : ICreatesObservableForProperty
    {
        public int GetAffinityForObject(Type type, string propertyName, bool beforeChanged = false)
        {
            // A dependency property tells only of changes made, never of changes about to be made.
            if (beforeChanged || !typeof(DependencyObject).IsAssignableFrom(type))
            {
                return 0;
            }

            return GetDependencyProperty(type, propertyName) != null ? 4 : 0;
        }

        public IObservable<IObservedChange<object, object>> GetNotificationForProperty(object sender, Expression expression, string propertyName, bool beforeChanged = false, bool suppressWarnings = false)
        {
            var type = sender.GetType();
            var property = GetDependencyProperty(type, propertyName);
            var descriptor = System.ComponentModel.DependencyPropertyDescriptor.FromProperty(property, type);

            return Observable.Create<IObservedChange<object, object>>(observer =>
            {
                EventHandler handler = (o, e) => observer.OnNext(new ObservedChange<object, object>(sender, expression, default));
                descriptor.AddValueChanged(sender, handler);
                return () => descriptor.RemoveValueChanged(sender, handler);
            });
        }

        private static DependencyProperty GetDependencyProperty(Type type, string propertyName)
        {
            var field = type.GetField(propertyName + "Property",
                BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
            return field?.GetValue(null) as DependencyProperty;
        }
    }
}
