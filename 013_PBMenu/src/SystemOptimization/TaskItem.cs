/*
 * Wraps one script as a selectable task and runs it in-process with the PowerShell SDK, pushing
 * each output line and error message into the log subject shared with the wizard. Execute starts
 * the script asynchronously, then blocks until the run ends or the token is cancelled.
 */
using System;
using System.Management.Automation;
using System.Reactive.Subjects;
using System.Threading;
using PB_Menu;
using PB_Menu.SystemOptimization.Scripts;

namespace PB_Menu.SystemOptimization
{
    /// <summary>
    /// The wizard edits these properties through UpdateTask, and the Id, new for each instance, is
    /// the cache key.
    /// </summary>
    public class TaskItem
    {
        /// <summary>
        /// The same subject the wizard subscribes to, so task output ends up in its LogList.
        /// </summary>
        private readonly Subject<LogEntry> _log;

        public Guid Id { get; set; } = Guid.NewGuid();

        public TaskItem(IScript script, Subject<LogEntry> log)
        {
            Script = script;
            _log = log;
        }

        public IScript Script { get; }
        public string TaskName { get; set; }
        public string ToolTip { get; set; }
        public TaskStatus Status { get; set; }
        public bool IsSelected { get; set; }
        public bool NeedReboot { get; set; }

        /// <summary>
        /// Runs the script in-process and blocks until it finishes or the token is cancelled.
        /// Output and error records are forwarded to the shared log as they arrive.
        /// </summary>
        public TaskStatus Execute(CancellationToken token)
        {
            // A null script returns Pending without creating a runspace.
            if (Script is null)
            {
                return TaskStatus.Pending;
            }

            using PowerShell powerShell = PowerShell.Create();
            powerShell.AddScript(Script.ScriptBlock);


            PSDataCollection<string> outputCollection = new PSDataCollection<string>();
            // Both handlers are attached before BeginInvoke, so the first output and error records
            // are caught.
            outputCollection.DataAdded += OnDataAdded;
            powerShell.Streams.Error.DataAdded += OnError;

            // Passing the collection as the output target raises DataAdded for each result string
            // as it is written.
            var asyncResult = powerShell.BeginInvoke<object, string>(null, outputCollection);

            // A cancelled token stops the script; the run's own end gives index 0.
            if (WaitHandle.WaitAny(new[] { asyncResult.AsyncWaitHandle, token.WaitHandle }) != 0)
            {
                powerShell.Stop();
                return TaskStatus.Stopped;
            }

            // HadErrors is true when the run wrote error records, which gives CompletedWithErrors
            // instead of Completed.
            powerShell.EndInvoke(asyncResult);
            return powerShell.HadErrors ? TaskStatus.CompletedWithErrors : TaskStatus.Completed;
        }

        private void OnDataAdded(object? sender, DataAddedEventArgs eventArgs)
        {
            // The index is checked against Count before the item is read.
            if (sender is not PSDataCollection<string> outputCollection || eventArgs.Index >= outputCollection.Count)
            {
                return;
            }

            var log = outputCollection[eventArgs.Index];
            Log(log);
        }

        private void OnError(object? sender, DataAddedEventArgs e)
        {
            if (sender is not PSDataCollection<ErrorRecord> error || e.Index >= error.Count)
            {
                return;
            }

            var err = error[e.Index];
            // Only the exception message is kept, with the "Error: " prefix added by Log.
            Log(err.Exception.Message, true);
        }

        /// <summary>
        /// Same rule as the wizard's Log: empty messages are dropped, and errors get the "Error: "
        /// prefix.
        /// </summary>
        private void Log(string? message, bool isError = false)
        {
            if (string.IsNullOrEmpty(message))
            {
                return;
            }

            _log.OnNext(new LogEntry((isError ? "Error: " : "") + message));
        }
    }
}
