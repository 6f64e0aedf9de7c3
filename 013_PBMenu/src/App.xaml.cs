using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Windows.Media;
using Sellaza.Core;
using Sellaza.Interop.PandorasAutomation;
using Sellaza.Log;
using Sellaza.Log.Filter;
using Sellaza.Log.IO.Writer;
using Sellaza.Log.LogFormatter;
using Sellaza.Log.TypeFormatter;
using ReactiveUI;
using Splat;

namespace PB_Menu
{
    /// <summary>
    /// Maintening State and Event Information across the application
    /// </summary>
    public partial class App
    {
        private static readonly ILog Log = LogManager.GetLog(typeof(App));

        public App()
        {
            // Every Log line of the menu and of the parts it runs goes to one file beside the program.
            LogManager.RegisterLogHandler(new LevelLogFilter(new OneLineLogFormatter(
                new SingleFileWriter(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PB_Menu.Log")),
                new FullNameTypeFormatter()), Level.Debug));
            // Software rendering applies to every window in the process, not just one.
            RenderOptions.ProcessRenderMode = System.Windows.Interop.RenderMode.SoftwareOnly;
            Startup += App_Startup;
            Locator.CurrentMutable.RegisterViewsForViewModels(Assembly.GetCallingAssembly());
        }

        private void App_Startup(object sender, StartupEventArgs e)
        {
            // Attached at Startup, so exceptions thrown before this point do not reach the
            // handler.
            DispatcherUnhandledException += App_DispatcherUnhandledException;
        }

        private static void App_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            // A corrupt user settings file arrives as a ConfigurationErrorsException nested two
            // levels deep. Only that case, and only with a known file name, prompts the user.
            if (e.Exception.InnerException?.InnerException is System.Configuration.ConfigurationErrorsException userConfigurationLoadException)
            {
                e.Handled = true;
                Log.Info("Error while loading user.config. Loading default settings values.");
                string path = userConfigurationLoadException.Filename;

                if (path != null)
                {
                    var result = MessageBox.Show("User configuration file is corrupted. \r\nClick OK to load default settings, but keep in mind all your custom settings will be overwritten!\r\nOr click Cancel to close the application, and you can try to fix the file.\r\nFile URL: " + path, "Warning", MessageBoxButton.OKCancel);
                    if (result == MessageBoxResult.OK)
                    {
                        // On OK, a minimal file with three settings replaces the corrupt one. The
                        // app then frees the single-instance mutex, starts a new copy by its full
                        // path and shuts this one down.
                        File.Delete(path);
                        var document = new System.Xml.XmlDocument();
                        if (!File.Exists(path))
                        {
                            document.LoadXml(@"<?xml version=""1.0"" encoding=""utf-8""?><configuration>
<userSettings>
<PB_Menu.Properties.Settings>
<setting name=""WindowsEulaAccepted"" serializeAs=""String"">
<value>True</value>
</setting>
<setting name=""PbMenuVersion"" serializeAs=""String"">
<value>0.0.0</value>
</setting>
<setting name=""UpdateRequired"" serializeAs=""String"">
<value>False</value>
</setting></PB_Menu.Properties.Settings>
</userSettings>
</configuration>
");
                            document.Save(path);
                        }
                        string exePath = System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName;
                        _mutex?.Dispose();
                        _mutex = null;
                        System.Diagnostics.Process.Start(exePath);
                        Application.Current.Shutdown();
                    }
                    else
                    {
                        // On Cancel, the file is left untouched so the user can repair it by hand.
                        Application.Current.Shutdown();
                    }

                    return;
                }
            }
            // Any other exception is logged and marked handled, so the application keeps running.
            Log.Error("An (Dispatcher) unhandled exception occurred: " + System.Environment.NewLine + " " + e.Exception + " " + System.Environment.NewLine + "Exception Message " + System.Environment.NewLine + e.Exception.Message);
            e.Handled = true;
        }

        static Mutex _mutex = null;

        protected override void OnStartup(StartupEventArgs e)
        {
            bool isOnlyInstance;
            // The named mutex is held in a static field until the process ends or restarts itself.
            // A second copy finds it taken and shuts down.
            _mutex = new Mutex(true, "PB_Menu", out isOnlyInstance);
            if (!isOnlyInstance)
            {
                Application.Current.Shutdown();
            }
            base.OnStartup(e);
        }
    }
}
