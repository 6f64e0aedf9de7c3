/*
 * Offers one command that opens a RAID management tool. It starts a local launcher script and,
 * only if that start throws, opens a local web console instead. A second failure is logged at info
 * level and not shown to the user.
 */
namespace PB_Menu.ViewModels;

using System;
using System.Reactive;
using Sellaza.Core;
using ReactiveUI;

public class RaidControllerViewModel : ReactiveObject, IConfigurationItemViewModel, IDisposable
{
    private static readonly ILog Log = Sellaza.Log.LogManager.GetLog(typeof(RaidControllerViewModel));
    public ReactiveCommand<Unit, Unit> OpenRaidControlCommand { get; }

    public RaidControllerViewModel()
    {
        OpenRaidControlCommand = ReactiveCommand.Create(OpenRaidController);
    }

    private void OpenRaidController()
    {
        try
        {
            System.Diagnostics.Process.Start(@"C:\Program Files (x86)\MegaRAID Storage Manager\startupui.bat");
        }
        catch (Exception)
        {
            try
            {
                // With UseShellExecute the URL opens in the default browser, which .NET Core's
                // Process.Start does not do without it.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("http://localhost:8443/maxview/manager/login.xhtml") { UseShellExecute = true });
            }
            catch (Exception e)
            {
                Log.Info(e.Message);
            }
        }
    }

    /// <summary>
    /// Nothing to release; the class holds no subscriptions.
    /// </summary>
    public void Dispose()
    {
    }
}
