/*
 * Exposes the utility panel's actions as ReactiveUI commands that forward to RunApplicationService
 * and add no logic of their own. Two launchers pass the application's base directory, the log
 * command reads paths from the menu config each time it runs, and the hide command invokes a
 * callback the caller supplies. Nothing is subscribed, so the class needs no disposal.
 */
namespace PB_Menu.ViewModels
{
    using System;
    using System.Reactive;
    using PB_Menu.Util;
    using ReactiveUI;

    /// <summary>
    /// Utility ViewModel.
    /// </summary>
    public class UtilityViewModel
    {
        public ReactiveCommand<Unit, Unit> RunWarperCommand { get; }
        public ReactiveCommand<Unit, Unit> RunMatrixPatcherCommand { get; }
        public ReactiveCommand<Unit, Unit> RunImageConverterCommand { get; }
        /// <summary>
        /// These launchers and the log command have public setters, so a caller can replace them
        /// after construction; the other commands are fixed once built.
        /// </summary>
        public ReactiveCommand<Unit, Unit> RunDomeMasterCommand { get; set; }
        public ReactiveCommand<Unit, Unit> RunSplitterCommand { get; set; }
        public ReactiveCommand<Unit, Unit> RunArtNetMonitorCommand { get; set; }
        public ReactiveCommand<Unit, Unit> RunValvoVioCommand { get; set; }
        public ReactiveCommand<Unit, Unit> RunDongleReadoutToolCommand { get; set; }

        public ReactiveCommand<Unit, Unit> ShowWindowsTaskManagerCommand { get; }
        public ReactiveCommand<Unit, Unit> KillPandorasBoxCommand { get; }
        public ReactiveCommand<Unit, Unit> KillWidgetDesignerCommand { get; }
        public ReactiveCommand<Unit, Unit> KillMystiqueCommand { get; }
        public ReactiveCommand<Unit, Unit> KillConductorCommand { get; }
        public ReactiveCommand<Unit, Unit> OpenLogsCommand { get; set; }
        public ReactiveCommand<Unit, Unit> HideUtilityCommand { get; }

        /// <summary>
        /// menuConfig is read only inside the log command, and hideUtility is kept by its command
        /// and invoked on each execution.
        /// </summary>
        public UtilityViewModel(IPbMenuConfigProvider menuConfig, RunApplicationService runApplicationService, Action hideUtility)
        {
            RunWarperCommand = ReactiveCommand.Create(runApplicationService.RunWarper);
            RunMatrixPatcherCommand = ReactiveCommand.Create(runApplicationService.RunMatrixPatcher);
            RunImageConverterCommand = ReactiveCommand.Create(runApplicationService.RunImageConverter);
            RunDomeMasterCommand = ReactiveCommand.Create(runApplicationService.RunDomeMaster);
            RunSplitterCommand = ReactiveCommand.Create(runApplicationService.RunSplitter);
            RunArtNetMonitorCommand = ReactiveCommand.Create(runApplicationService.RunArtNetMonitor);
            // A lambda is needed because these service methods take the base directory as an
            // argument, read from the current AppDomain each time the command runs.
            RunValvoVioCommand = ReactiveCommand.Create(() =>
            {
                runApplicationService.RunValvoVio(AppDomain.CurrentDomain.BaseDirectory);
            });
            RunDongleReadoutToolCommand = ReactiveCommand.Create(() =>
            {
                runApplicationService.RunDongleReadoutTool(AppDomain.CurrentDomain.BaseDirectory);
            });

            ShowWindowsTaskManagerCommand = ReactiveCommand.Create(runApplicationService.ShowTaskManager);
            KillPandorasBoxCommand = ReactiveCommand.Create(runApplicationService.KillPandorasBox);
            KillWidgetDesignerCommand = ReactiveCommand.Create(runApplicationService.KillWidgetDesigner);
            KillMystiqueCommand = ReactiveCommand.Create(runApplicationService.KillMystique);
            KillConductorCommand = ReactiveCommand.Create(runApplicationService.KillConductor);
            OpenLogsCommand = ReactiveCommand.Create(() =>
            {
                // Reads both paths when the command executes rather than capturing them at
                // construction.
                runApplicationService.OpenLogs(menuConfig.PbSystemPath, menuConfig.WdPath);
            });
            // Wraps the caller's callback directly; running the command runs the callback.
            HideUtilityCommand = ReactiveCommand.Create(hideUtility);
        }
    }
}
