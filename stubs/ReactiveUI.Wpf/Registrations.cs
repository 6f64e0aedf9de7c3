// Stand-in for ReactiveUI.WPF: the registrations ReactiveUI loads for WPF at start-up.
using System.Reactive.Concurrency;
using System.Windows.Markup;
using Splat;

[assembly: XmlnsDefinition("http://reactiveui.net", "ReactiveUI")]

namespace ReactiveUI.Wpf
{
    /// <summary>
    /// Found by ReactiveUI's InitializeReactiveUI under this name: tells it when WPF views are
    /// activated, how to watch dependency properties, and runs MainThreadScheduler on the
    /// dispatcher.
    /// </summary>
    public class Registrations : IWantsToRegisterStuff
    {
        public void Register(System.Action<System.Func<object>, System.Type> registerFunction)
        {
            registerFunction(() => new ActivationForViewFetcher(), typeof(IActivationForViewFetcher));
            registerFunction(() => new DependencyObjectObservableForProperty(), typeof(ICreatesObservableForProperty));

            // Unit test runners keep ReactiveUI's own current-thread scheduler.
            if (!ModeDetector.InUnitTestRunner())
            {
                RxApp.MainThreadScheduler = new WaitForDispatcherScheduler(() => DispatcherScheduler.Current);
            }
        }
    }
}
