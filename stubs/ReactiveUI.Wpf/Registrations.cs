// Stand-in for ReactiveUI.WPF: the registrations ReactiveUI loads for WPF at start-up.
using System.Linq;
using System.Reactive.Concurrency;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using Splat;

[assembly: XmlnsDefinition("http://reactiveui.net", "ReactiveUI")]

namespace ReactiveUI.Wpf
{
    /// <summary>
    /// Found by ReactiveUI's InitializeReactiveUI under this name: tells it when WPF views are
    /// activated, how to watch dependency properties, how lists without item template show view
    /// models, and runs MainThreadScheduler on the dispatcher.
    /// </summary>
    public class Registrations : IWantsToRegisterStuff
    {
        public void Register(System.Action<System.Func<object>, System.Type> registerFunction)
        {
            registerFunction(() => new ActivationForViewFetcher(), typeof(IActivationForViewFetcher));
            registerFunction(() => new DependencyObjectObservableForProperty(), typeof(ICreatesObservableForProperty));
            registerFunction(() => new AutoDataTemplateBindingHook(), typeof(IPropertyBindingHook));

            // Unit test runners keep ReactiveUI's own current-thread scheduler.
            if (!ModeDetector.InUnitTestRunner())
            {
                RxApp.MainThreadScheduler = new WaitForDispatcherScheduler(() => DispatcherScheduler.Current);
            }
        }
    }

    /// <summary>
    /// A list whose ItemsSource is bound through ReactiveUI, with no item template, display member
    /// or template selector, shows each item that has a registered view in a ViewModelViewHost;
    /// other items keep their text.
    /// </summary>
    public class AutoDataTemplateBindingHook : IPropertyBindingHook
    {
        public bool ExecuteHook(object source, object target, System.Func<IObservedChange<object, object>[]> getCurrentViewModelProperties,
            System.Func<IObservedChange<object, object>[]> getCurrentViewProperties, BindingDirection direction)
        {
            var viewProperty = getCurrentViewProperties().LastOrDefault();
            if (viewProperty?.Sender is ItemsControl items && viewProperty.GetPropertyName() == "ItemsSource" &&
                string.IsNullOrEmpty(items.DisplayMemberPath) && items.ItemTemplate == null && items.ItemTemplateSelector == null)
            {
                items.ItemTemplateSelector = new ViewTemplateSelector();
            }

            return true;
        }

        private class ViewTemplateSelector : DataTemplateSelector
        {
            private static readonly DataTemplate ViewTemplate = CreateViewTemplate();

            private static DataTemplate CreateViewTemplate()
            {
                var host = new FrameworkElementFactory(typeof(ViewModelViewHost));
                host.SetBinding(ViewModelViewHost.ViewModelProperty, new Binding { Mode = BindingMode.OneWay });
                host.SetValue(Control.IsTabStopProperty, false);
                return new DataTemplate { VisualTree = host };
            }

            public override DataTemplate SelectTemplate(object item, DependencyObject container) =>
                item != null && Locator.CurrentMutable.HasRegistration(typeof(IViewFor<>).MakeGenericType(item.GetType()))
                    ? ViewTemplate
                    : null;
        }
    }
}
