/*
 * Tests how programs are launched without running any of them. The RunApplicationService built
 * here gets a start delegate that records each ProcessStartInfo, with its time on a shared
 * stopwatch, and returns null. Each test fills a fresh settings provider from TestSettings, with
 * paths pointing at empty files. It then checks the recorded file names, arguments, working
 * folders, shell use and timing. The auto-start test drives an AutoStartHandler whose timers call
 * into the same recording service, so its starts land in the same list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using PB_Menu.Util;

namespace PB_Menu.Tests
{
    /// <summary>
    /// Starts are recorded instead of run.
    /// </summary>
    public class LaunchTests
    {
        /// <summary>
        /// Starts are kept in call order. Timer callbacks may add to the list from other threads,
        /// so every read and write locks the list itself.
        /// </summary>
        private readonly List<(TimeSpan At, ProcessStartInfo Start)> _starts = new List<(TimeSpan, ProcessStartInfo)>();
        /// <summary>
        /// Runs from the moment the test instance is built. The recorded start times and the
        /// auto-start baseline are both read from it.
        /// </summary>
        private readonly Stopwatch _clock = Stopwatch.StartNew();

        /// <summary>
        /// Each call builds a service whose start delegate appends to the list and returns null in
        /// place of a started process.
        /// </summary>
        private RunApplicationService Service(PbMenuConfigProvider config) =>
            new RunApplicationService(config, start =>
            {
                lock (_starts) _starts.Add((_clock.Elapsed, start));
                return null;
            });

        [Fact]
        public void AutoStartRunsEachEnabledProgramOnceAfterItsDelay()
        {
            var config = TestSettings.NewProvider();
            config.PbSystemPath = TestSettings.Program("PandorasBox.exe");
            config.PbSystemDomain = 4;
            config.PbAutoStartEnabled = true;
            config.PbAutoStartDelay = 3;
            config.WdPath = TestSettings.Program("WidgetDesigner.exe");
            config.WdAutoStartEnabled = true;
            config.WdAutoStartDelay = 2;
            config.MystiqueAutoStartEnabled = true; // no path: not started
            var app1 = TestSettings.Program("app1.exe");
            config.SaveCustomAppSettings(new CustomAppInfo(0) { Path = app1, AutoStart = true, Delay = 1 });
            config.SaveCustomAppSettings(new CustomAppInfo(1) { Path = TestSettings.Program("app2.exe"), AutoStart = false });

            // The handler's third argument is a predicate that answers true for any pair it is
            // given.
            using var handler = new AutoStartHandler(config, Service(config), (sender, receiver) => true);
            // The baseline is taken before the timers start, so the measured delays include any
            // timer latency.
            var started = _clock.Elapsed;
            handler.StartTimers();
            // Waits for the three starts however slow the machine, then a little longer for a repeat.
            SpinWait.SpinUntil(() => { lock (_starts) return _starts.Count >= 3; }, 30000);
            // The extra half second lets a fourth, repeated start show up, so the order assertion
            // would fail on it.
            Thread.Sleep(500);

            lock (_starts)
            {
                // The order follows the delays: app1 at 1 s, then the designer at 2 s, then the
                // show software at 3 s. app2 has auto-start off and Mystique has no path, so
                // exactly these three are expected.
                Assert.Equal(new[] { app1, config.WdPath, config.PbSystemPath }, _starts.Select(s => s.Start.FileName));
                // The bounds sit 100 ms under the configured 2 s and 3 s. A start that fires a
                // little early still passes, but one that ignores its delay fails.
                Assert.True(_starts[1].At - started >= TimeSpan.FromMilliseconds(1900));
                Assert.True(_starts[2].At - started >= TimeSpan.FromMilliseconds(2900));
                // The show software starts on its domain.
                Assert.Equal("-domain 4", _starts[2].Start.Arguments);
            }
        }

        [Fact]
        public void EachProgramStartsFromItsOwnFolderWithItsArguments()
        {
            var config = TestSettings.NewProvider();
            // Sets the show software's path and domain 2; the expected arguments below read
            // "-domain 2".
            config.SavePandorasBoxInfo(TestSettings.Program("PandorasBox.exe"), 2, false);
            // The Warper is expected in a Tools folder beside the show software. An empty file is
            // created there, so the service finds a file to start.
            var warper = Path.Combine(Path.GetDirectoryName(config.PbSystemPath), "Tools", "Warper.exe");
            Directory.CreateDirectory(Path.GetDirectoryName(warper));
            File.WriteAllText(warper, string.Empty);
            config.WdPath = TestSettings.Program("WidgetDesigner.exe");
            config.WdProjectPath = "/shows/main.wdp";
            config.WdMode = 4;
            config.IsWdViewerModeEnabled = true;
            var document = TestSettings.Program("notes.txt");
            // A fresh folder that holds an empty PB_ServerManagement.exe; the tool is expected to
            // start from this folder.
            var baseDirectory = Path.GetDirectoryName(TestSettings.Program("PB_ServerManagement.exe"));
            var service = Service(config);

            Assert.Equal(RunApplicationService.Success, service.RunPandorasBoxWithDomain());
            Assert.Equal(RunApplicationService.Success, service.RunWidgetDesigner());
            service.RunCustomApplication(document);
            service.RunWarper();
            service.RunServerManagementTool(baseDirectory);

            // No lock is needed here: every start in this test happens synchronously on the test
            // thread.
            var starts = _starts.Select(s => s.Start).ToList();
            Assert.Equal(new[] { config.PbSystemPath, config.WdPath, document, warper, Path.Combine(baseDirectory, "PB_ServerManagement.exe") },
                starts.Select(s => s.FileName));
            // The designer gets its project path in quotes, then the mode and the viewer flag. The
            // document, the Warper and the tool get empty arguments.
            Assert.Equal(new[] { "-domain 2", "\"/shows/main.wdp\" -mode 4 -viewer", "", "", "" }, starts.Select(s => s.Arguments));
            // Every program's working directory is the folder of the file it starts.
            Assert.All(starts, s => Assert.Equal(Path.GetDirectoryName(s.FileName), s.WorkingDirectory));
            // Only a custom app goes through the shell, which opens any file with its program.
            Assert.Equal(new[] { false, false, true, false, false }, starts.Select(s => s.UseShellExecute));
        }

        [Fact]
        public void AMissingProgramIsReportedAndNotStarted()
        {
            var config = TestSettings.NewProvider();
            // The path lies inside a folder that is never created.
            config.MystiquePath = Path.Combine(TestSettings.Folder, "gone", "Mystique.exe");

            var result = Service(config).RunMystique();

            // Instead of Success, the returned text names the missing path.
            Assert.Contains(config.MystiquePath, result);
            Assert.Empty(_starts);
        }
    }
}
