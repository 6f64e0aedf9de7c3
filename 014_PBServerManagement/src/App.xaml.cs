using System.Reflection;
using System.Windows;
using ReactiveUI;
using Splat;

namespace PB_ServerManagement
{
    /// <summary>
    /// The start: registers the views for their view models and shows the main window.
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            Locator.CurrentMutable.RegisterViewsForViewModels(Assembly.GetExecutingAssembly());

            MainWindow = new MainWindow();
            MainWindow.Show();
        }
    }
}
