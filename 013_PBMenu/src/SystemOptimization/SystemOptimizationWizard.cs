/*
 * Runs a fixed set of three PowerShell optimization tasks and gathers their output into a UI-bound
 * log. The tasks live in a DynamicData SourceCache, and UpdateTask edits an item in place and
 * refreshes it so TasksCache subscribers see status changes. ProcessTasksAsync takes one of two
 * paths. Without admin rights, it joins the selected scripts into one DynamicScript and runs it in
 * an elevated powershell.exe whose output goes to a temp file, which WatchLogFile tails into the
 * shared _log subject. With admin rights, each TaskItem runs in-process and writes to that same
 * subject. The _log subscription adds entries to LogList on the main thread and clears busy when
 * the end-of-script marker arrives.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management.Automation;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using System.Security.Principal;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Sellaza.Core;
using Sellaza.Log.IO.Writer;
using DynamicData;
using ReactiveUI;
using PB_Menu;
using PB_Menu.SystemOptimization.Scripts;
using PB_Menu.Util;

namespace PB_Menu.SystemOptimization
{
    /// <summary>
    /// One line of task output, stamped with local time when created; WriteLogToFile uses the first
    /// entry's stamp to name the file and to skip writing the same run twice.
    /// </summary>
    public class LogEntry
    {
        public DateTime Timestamp { get; set; }
        public string Message { get; set; }


        public LogEntry(string message)
        {
            Timestamp = DateTime.Now;
            Message = message;
        }
    }

    public class SystemOptimizationWizard
    {
        /// <summary>
        /// Marker line the elevated script writes after its body; when it reaches the _log
        /// subscription it ends busy state and is not shown.
        /// </summary>
        private const string EndOfScript = "[== End - Of - Script ==]";

        /// <summary>
        /// Keyed by TaskItem.Id, so AddOrUpdate with an existing id replaces that entry instead of
        /// adding one.
        /// </summary>
        private readonly SourceCache<TaskItem, Guid>
            _tasks = new SourceCache<TaskItem, Guid>(t => t.Id);

        /// <summary>
        /// A BehaviorSubject so WriteLogToFile can read the current value; it starts false.
        /// </summary>
        private readonly BehaviorSubject<bool> _isBusy = new BehaviorSubject<bool>(false);
        private SingleFileWriter? _fileWriter;
        /// <summary>
        /// First-entry timestamp of the last log written; a write with no path is skipped when this
        /// matches, so one run is not saved twice to the default folder.
        /// </summary>
        private DateTime _lasCreatedTempLog;

        internal IObservableCache<TaskItem, Guid> TasksCache { get; set; }

        public IReadOnlyObservableProperty<bool> IsBusy => new ReadOnlyObservableProperty<bool>(false, _isBusy);
        public ObservableCollection<LogEntry> LogList { get; } = new ObservableCollection<LogEntry>();

        /// <summary>
        /// Shared with every TaskItem and with the file watcher, so output from both paths ends up
        /// in LogList through one subscription.
        /// </summary>
        private readonly Subject<LogEntry>
            _log = new Subject<LogEntry>();

        /// <summary>
        /// Replaced at the start of each ProcessTasksAsync call, so StopTasks cancels only the
        /// current run.
        /// </summary>
        private CancellationTokenSource
            _cancellationTokenSource = new CancellationTokenSource();

        /// <summary>
        /// Replaced by WatchLogFile for each elevated run and disposed by SetNotBusy.
        /// </summary>
        private FileSystemWatcher _watcher = new FileSystemWatcher();

        private readonly CompositeDisposable
            _disposable = new CompositeDisposable();

        /// <summary>
        /// Base folder for WriteLogToFile when no path is given; files go into its logs subfolder.
        /// </summary>
        private readonly string _dataDirectoryPath =
            Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                "Zenrolio\\PB_Menu");

        public SystemOptimizationWizard()
        {
            TasksCache = _tasks
                .Connect()
                .SubscribeOn(RxApp.MainThreadScheduler)
                .AsObservableCache();

            // Entries can be pushed from the watcher's thread or a PowerShell pipeline thread, so
            // they are moved to the main thread before LogList, a UI-bound collection, is touched.
            _log
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(v =>
                {
                    // Only an exact match counts; the marker is never added to LogList.
                    if (v.Message.Equals(EndOfScript))
                    {
                        SetNotBusy();
                        return;
                    }

                    LogList.Add(v);
                })
                .DisposeWith(_disposable);

            // Each TaskItem gets a new Guid, so the three AddOrUpdate calls add three separate
            // entries.
            _tasks.AddOrUpdate(new TaskItem(new DebloatScript(), _log)
            {
                TaskName = "Run Win debloat script",
                ToolTip =
                    "This script is designed to optimize your system by removing pre-installed and non-essential applications, often referred to as bloatware. These apps may include unnecessary games, trial software, or features that you do not use regularly. To understand the full scope of permanently removed applications and system changes, we strongly recommend reviewing the detailed list provided in the help file before proceeding."
            });
            _tasks.AddOrUpdate(new TaskItem(new OneDriveRemovalScript(), _log)
            {
                TaskName = "Run OneDrive remove script",
                ToolTip =
                    "By running this script, you will permanently remove OneDrive and all its associated files from your computer. This action cannot be undone automatically, so please ensure you no longer need OneDrive before proceeding. To understand the full scope of permanently removed applications and system changes, we strongly recommend reviewing the detailed list provided in the help file before proceeding."
            });
            // Only this task is flagged as needing a reboot.
            _tasks.AddOrUpdate(new TaskItem(new SystemOptimizationsScript(), _log)
            {
                TaskName = "Apply system optimizations",
                ToolTip =
                    "This script performs extensive system customization and optimization by disabling unnecessary features, streamlining services, and applying user-preferred settings. It makes significant changes to your system and is designed to streamline functionality while improving privacy and performance, Including: Disabling unnecessary services and features: Stops background tasks and services that are not essential and freeing up system resources. Improving usability: Removes redundant or unneeded UI elements (like Widgets and Chat from the taskBar) to create a cleaner, more focused interface. Enhancing performance: Reduces system overhead by disabling resource-intensive features you may not use (e.g., telemetry, Xbox services, and scheduled defrag tasks). Boosting privacy: Turns off data collection and diagnostic settings that send information to Microsoft. To understand the full scope of permanently removed applications and system changes, we strongly recommend reviewing the detailed list provided in the help file before proceeding.",
                NeedReboot = true
            });
        }

        /// <summary>
        /// Clears busy and stops watching the temp log; disposing the watcher also raises the
        /// Disposed handlers that WatchLogFile attached.
        /// </summary>
        private void SetNotBusy()
        {
            _isBusy.OnNext(false);
            if (_watcher is null)
            {
                return;
            }

            _watcher.EnableRaisingEvents = false;
            _watcher.Dispose();
        }

        public async Task ProcessTasksAsync(List<Guid> toProcessIds, Action? onStopped = null)
        {
            // Every task, not only the selected ones, is reset to Pending so stale statuses from
            // an earlier run are cleared. Each run gets its own token for StopTasks.
            _cancellationTokenSource = new CancellationTokenSource();
            LogList.Clear();
            foreach (var t in TasksCache.Items)
            {
                t.Status = TaskStatus.Pending;
                UpdateTask(t.Id, t.TaskName, t.ToolTip, t.IsSelected, t.Status);
            }

            _isBusy.OnNext(true);
            // Ids with no matching task are dropped, and the order follows toProcessIds, which
            // sets the order in which the scripts are concatenated or run.
            var tasks = toProcessIds.Select(id => _tasks.Items.FirstOrDefault(t => t.Id.Equals(id)))
                .Where(task => task is not null).ToList();

            if (SystemInfo.IsRunningAsAdmin() == false)
            {
                // With two selected tasks, the block becomes CRLF, the first script, CRLF, then
                // the second script, because the empty starting text gets a CRLF too; one elevated
                // process then runs them all.
                DynamicScript script = new DynamicScript();
                tasks.Select(task => task.Script).ToList().ForEach(script.Concat);

                SetAndUpdateTasksStatus(tasks, TaskStatus.InProgress);
                // The blocking wait runs off the UI thread, and the single returned status covers
                // every selected task because they share one process.
                TaskStatus status = await Task.Run(() => ExecuteAllTasksNonAdmin(script, toProcessIds));

                // Back on the main thread, any log line containing "error" in any letter case
                // makes every selected task CompletedWithErrors, even after a stop; after a normal
                // exit, busy is cleared later by the marker line, not here.
                await Observable.Start(() =>
                {
                    SetAndUpdateTasksStatus(tasks, LogList.Any(log => log.Message.ToLower().Contains("error"))
                        ? TaskStatus.CompletedWithErrors
                        : status);

                    if (status == TaskStatus.Stopped)
                    {
                        SetNotBusy();
                        onStopped?.Invoke();
                    }
                }, RxApp.MainThreadScheduler);
            }
            else {
                SetAndUpdateTasksStatus(tasks, TaskStatus.InProgress);
                await Task.Run(() =>
                {
                    foreach (var task in tasks)
                    {
                        // The loop does not check the token itself; after cancellation, each later
                        // Execute sees the signalled handle in its wait and returns Stopped.
                        TaskStatus status = task.Execute(_cancellationTokenSource.Token);

                        SetAndUpdateTaskStatus(task, status);
                    }
                });
                // In the admin path busy is cleared directly; the sentinel is never written there.
                // A stopped run cancels the reboot prompt first, as in the path above.
                if (_cancellationTokenSource.IsCancellationRequested)
                {
                    onStopped?.Invoke();
                }
                _isBusy.OnNext(false);
            }
        }

        /// <summary>
        /// Applies one status to each task in turn through SetAndUpdateTaskStatus.
        /// </summary>
        private void SetAndUpdateTasksStatus(IEnumerable<TaskItem> tasks, TaskStatus status)
        {
            foreach (var task in tasks)
            {
                SetAndUpdateTaskStatus(task, status);
            }
        }

        /// <summary>
        /// Sets the status, then passes it through UpdateTask so the cache issues a refresh; the
        /// other fields are passed back unchanged.
        /// </summary>
        private void SetAndUpdateTaskStatus(TaskItem task, TaskStatus status)
        {
            task.Status = status;
            UpdateTask(task.Id, task.TaskName, task.ToolTip, task.IsSelected, task.Status);
        }

        /// <summary>
        /// Runs the combined script in a separate elevated powershell.exe and blocks until it
        /// exits. It returns Completed on exit code 0 and Stopped for any other code, a null
        /// process or any exception while starting it.
        /// </summary>
        public TaskStatus ExecuteAllTasksNonAdmin(IScript script, List<Guid> toProcessIds)
        {
            if (script is null)
            {
                // A null script returns Pending without starting anything.
                return TaskStatus.Pending;
            }

            // A fixed file name in the temp folder, used by every elevated run; Out-File without
            // -Append overwrites it, and each new watcher starts its line count at zero.
            var logFilePath = Path.GetTempPath() + "inter_process_log.txt";
            // Double quotes become single quotes so the block fits inside the quoted -Command
            // string; *>&1 merges all streams into the file, and the EndOfScript line is written
            // after the script body.
            var command =
                $"-NoProfile -Command &{{\"{script.ScriptBlock.Replace("\"", "'")}\r\nWrite-Output '{EndOfScript}'\"}} *>&1 | Out-File -FilePath '{logFilePath}' -Encoding UTF8";

            // The runas verb needs shell execution, and shell execution cannot redirect output, so
            // output reaches the app only through the temp file.
            var psi = new ProcessStartInfo
            {
                FileName = "powershell.exe",
                Arguments = command,
                Verb = "runas",
                UseShellExecute = true,
                CreateNoWindow = true
            };

            try
            {
                // The watcher starts before the process, so writes made early in the run raise
                // change events.
                WatchLogFile(logFilePath, toProcessIds);
                using (var process = System.Diagnostics.Process.Start(psi))
                {
                    if (process is not null)
                    {
                        // StopTasks ends the process, which then exits with a nonzero code.
                        using (_cancellationTokenSource.Token.Register(() => StopProcess(process)))
                        {
                            process.WaitForExit();
                        }

                        // Only the exit code decides success here; script errors are found
                        // afterwards from the log text.
                        if (process.ExitCode == 0)
                        {
                            Console.WriteLine("PowerShell script executed successfully with elevated privileges.");
                            return TaskStatus.Completed;
                        }

                        Console.WriteLine(
                            $"PowerShell script failed with exit code: {process.ExitCode}.");
                        return TaskStatus.Stopped;
                    }
                    else
                    {
                        Console.WriteLine("PowerShell script failed.");
                        return TaskStatus.Stopped;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Failed to run PowerShell with elevation: " + ex.Message);
                return TaskStatus.Stopped;
            }
        }

        /// <summary>
        /// Kill can throw, for example when the process has already exited; the error only goes to
        /// the console, so the token callback never throws back into Cancel.
        /// </summary>
        private static void StopProcess(System.Diagnostics.Process process)
        {
            try
            {
                process.Kill();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Failed to stop PowerShell: " + ex.Message);
            }
        }

        private void WatchLogFile(string logFilePath, IEnumerable<Guid> toProcessIds)
        {
            _watcher = new FileSystemWatcher
            {
                Path = Path.GetDirectoryName(logFilePath),
                Filter = Path.GetFileName(logFilePath),
                NotifyFilter = NotifyFilters.Size | NotifyFilters.LastWrite
            };

            // Captured by the handler closure, so every call to WatchLogFile starts counting from
            // zero.
            int lastSyncedLine = 0;
            _watcher.Changed += (sender, e) =>
            {
                if (!File.Exists(logFilePath))
                {
                    return;
                }

                try
                {
                    // FileShare.ReadWrite lets the file be read while powershell still has it open
                    // for writing.
                    using (var fs = new FileStream(logFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        using (var streamReader = new StreamReader(fs))
                        {
                            var lines = new List<string>();
                            string? line;
                            while ((line = streamReader.ReadLine()) != null)
                            {
                                lines.Add(line);
                            }

                            for (var i = lastSyncedLine; i < lines.Count; i++)
                            {
                                // Each line, including the end marker, goes through _log, where
                                // the marker ends busy state.
                                Log(lines[i]);
                            }

                            lastSyncedLine = lines.Count;
                        }
                    }
                }
                catch (IOException ex)
                {
                    // A read failure becomes a log line with "Error" in it, which the status
                    // checks look for.
                    Log("Error: " + ex.Message, true);
                }

                // Runs when SetNotBusy disposes the watcher, so the error check also sees lines
                // that arrived after ProcessTasksAsync looked at the log.
                _watcher.Disposed += (o, args) =>
                {
                    var tasks = toProcessIds.Select(id => _tasks.Items.FirstOrDefault(t => t.Id.Equals(id)))
                        .Where(task => task is not null).ToList();
                    if (LogList.Any(log => log.Message.ToLower().Contains("error")))
                    {
                        SetAndUpdateTasksStatus(tasks, TaskStatus.CompletedWithErrors);
                    }
                };
            };

            _watcher.EnableRaisingEvents = true;
        }

        /// <summary>
        /// Null or empty lines are dropped, so blank output never reaches LogList.
        /// </summary>
        private void Log(string? message, bool isError = false)
        {
            if (string.IsNullOrEmpty(message))
            {
                return;
            }

            _log.OnNext(new LogEntry((isError ? "Error: " : "") + message));
        }

        /// <summary>
        /// Changes the cached TaskItem in place and calls Refresh so TasksCache subscribers
        /// re-evaluate it; an unknown id is ignored.
        /// </summary>
        public void UpdateTask(Guid id, string name, string toolTip, bool isSelected, TaskStatus status)
        {
            _tasks.Edit(updater =>
            {
                var task = updater.Lookup(id);

                if (!task.HasValue)
                {
                    return;
                }

                task.Value.Status = status;
                task.Value.IsSelected = isSelected;
                task.Value.TaskName = name;
                task.Value.ToolTip = toolTip;
                updater.Refresh(id);
            });
        }

        /// <summary>
        /// Signals the current run's token: in the admin path this stops the running in-process
        /// script, and in the other path it kills the elevated process.
        /// </summary>
        public void StopTasks()
        {
            _cancellationTokenSource.Cancel();
        }

        /// <summary>
        /// Writes nothing while busy or when the log is empty. With no path, it writes to the data
        /// folder's logs subfolder unless this run's log, identified by its first timestamp, was
        /// already saved; a given path always gets a file.
        /// </summary>
        public void WriteLogToFile(string path = "", bool showFile = false)
        {
            if (_isBusy.Value || LogList.Count == 0 || (path.Length == 0 && LogList.Count != 0 &&
                                                        _lasCreatedTempLog == LogList.First().Timestamp))
            {
                return;
            }

            _lasCreatedTempLog = LogList.First().Timestamp;

            // The file name comes from the first entry's time in yyyy-MM-dd-HH-mm-ss form.
            var fullPath = path.Length > 0
                ? Path.Combine(path, $@"SystemOptimizationLog_{LogList.First().Timestamp:yyyy-MM-dd-HH-mm-ss}.txt")
                : Path.Combine(_dataDirectoryPath,
                    $@"logs\SystemOptimizationLog_{LogList.First().Timestamp:yyyy-MM-dd-HH-mm-ss}.txt");
            _fileWriter = new SingleFileWriter(fullPath);

            foreach (var log in LogList)
            {
                // Invariant culture keeps the timestamp format the same on every system locale.
                _fileWriter.Handle(log.Timestamp.ToString(CultureInfo.InvariantCulture) + " " + log.Message);
            }

            if (showFile)
            {
                // Opens the written file with the shell's default program for .txt files.
                Process.Start(new ProcessStartInfo(fullPath) { UseShellExecute = true });
            }
        }

        /// <summary>
        /// Does nothing while any task is InProgress; otherwise it sets every task back to Pending,
        /// clears every selection and empties the log.
        /// </summary>
        public void ResetIfApplicable()
        {
            if (_tasks.Items.Any(task => task.Status == TaskStatus.InProgress))
            {
                return;
            }

            foreach (var task in _tasks.Items)
            {
                task.Status = TaskStatus.Pending;
                UpdateTask(task.Id, task.TaskName, task.ToolTip, false, task.Status);
            }

            LogList.Clear();
        }
    }
}
