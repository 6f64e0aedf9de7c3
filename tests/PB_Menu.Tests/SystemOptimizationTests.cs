/*
 * Tests stopping the optimization wizard in the middle of a run. The constructor puts a pwsh
 * script that only sleeps for 60 s at the front of PATH, and Dispose restores PATH and deletes the
 * folder. The test reads the private TasksCache through reflection and starts every task. It stops
 * the run after 500 ms, then expects the run to end within 20 s, every task to be marked Stopped,
 * and the callback to have been called.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using DynamicData;
using PB_Menu.SystemOptimization;

namespace PB_Menu.Tests
{
    /// <summary>
    /// The wizard as its window drives it, run as root (CI's account), so each task runs through
    /// the PowerShell stand-in; a "pwsh" that only sleeps stands for a script that takes long.
    /// </summary>
    public class SystemOptimizationTests : IDisposable
    {
        /// <summary>
        /// A random folder name, so each test instance gets its own folder for the script.
        /// </summary>
        private readonly string _bin = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Saved here so that Dispose can put PATH back.
        /// </summary>
        private readonly string _path = Environment.GetEnvironmentVariable("PATH");

        public SystemOptimizationTests()
        {
            Directory.CreateDirectory(_bin);
            var pwsh = Path.Combine(_bin, "pwsh");
            File.WriteAllText(pwsh, "#!/bin/sh\nexec sleep 60\n");
            // WriteAllText does not set the execute bit. Waiting for chmod makes sure the script
            // can run before any task starts.
            Process.Start("chmod", "+x " + pwsh).WaitForExit();
            // Put in front of PATH, so this pwsh is found before any installed one.
            Environment.SetEnvironmentVariable("PATH", _bin + Path.PathSeparator + _path);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("PATH", _path);
            Directory.Delete(_bin, true);
        }

        [Fact]
        public async Task StopEndsTheRunningTaskAndSkipsTheRebootPrompt()
        {
            var wizard = new SystemOptimizationWizard();
            // TasksCache is not public, so reflection reads it; Items gives the same TaskItem
            // objects whose status is checked later.
            var tasks = ((IObservableCache<TaskItem, Guid>)typeof(SystemOptimizationWizard)
                .GetProperty("TasksCache", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wizard)).Items;
            var ids = tasks.Select(t => t.Id).ToList();
            var stopped = false;

            var run = wizard.ProcessTasksAsync(ids, () => stopped = true);
            // Gives the first task time to start its 60 s sleep.
            await Task.Delay(500);
            wizard.StopTasks();

            // The 20 s limit is well under the script's 60 s sleep, so finishing in time means
            // stopping ended the process.
            Assert.Same(run, await Task.WhenAny(run, Task.Delay(TimeSpan.FromSeconds(20))));
            Assert.All(tasks, t => Assert.Equal(SystemOptimization.TaskStatus.Stopped, t.Status));
            Assert.True(stopped);
        }
    }
}
