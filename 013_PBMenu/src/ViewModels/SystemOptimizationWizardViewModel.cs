/*
 * Presents the system optimization wizard by mirroring the wizard's task models into its own cache
 * of selectable task rows and binding them to Tasks. It keeps the log text and button states in
 * step with the wizard's busy signal. Start shows a confirmation dialog, sends the IDs of the
 * ticked tasks to the wizard and remembers whether any of them need a reboot. When the wizard
 * turns idle again the log is saved and, if the reboot flag is still set, PromptReboot is called.
 * Dispose releases the subscriptions and the log event handler.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Windows;
using Sellaza.Core;
using DynamicData;
using DynamicData.Kernel;
using PB_Menu.SystemOptimization;
using PB_Menu.Views.SystemOptimizationWizard;
using ReactiveUI;
using TaskStatus = PB_Menu.SystemOptimization.TaskStatus;

namespace PB_Menu.ViewModels
{
    public class SystemOptimizationWizardViewModel : ReactiveObject, IDisposable
    {
        private readonly SystemOptimizationWizard _wizard;

        public ReadOnlyObservableCollection<TaskItemViewModel> Tasks { get; }

        private FinalPrompt? _finalPrompt;

        private bool _shouldPromptReboot = false;

        /// <summary>
        /// Local copy of the task rows, keyed by Id. The wizard's TasksCache is the source, and
        /// edits made on rows flow back through UpdateTask.
        /// </summary>
        private readonly SourceCache<TaskItemViewModel, Guid> _tasks = new(vm => vm.Id);

        private readonly CompositeDisposable _disposable = new();

        private bool _canStart = true;

        public bool CanStart
        {
            get => _canStart;
            // Besides storing the value, recomputes StartEnabled from the current selection and
            // locks or unlocks every row's checkbox, so rows cannot be changed while the wizard is
            // busy.
            set
            {
                _ = this.RaiseAndSetIfChanged(ref _canStart, value);
                StartEnabled = CanStart && _tasks.Items.Any(x => x.IsSelected);

                foreach (var task in _tasks.Items)
                    task.CanChange = value;
            }
        }

        private bool _startEnabled = true;

        public bool StartEnabled
        {
            get => _startEnabled;
            set => this.RaiseAndSetIfChanged(ref _startEnabled, value);
        }

        public Action? PromptReboot { get; set; }

        private bool _finishedExecution = false;

        public bool FinishedExecution
        {
            get => _finishedExecution;
            set => this.RaiseAndSetIfChanged(ref _finishedExecution, value);
        }

        private string _combinedLog;

        public string CombinedLog
        {
            get => _combinedLog;
            private set => this.RaiseAndSetIfChanged(ref _combinedLog, value);
        }

        public ObservableCollection<LogEntry> LogList { get; }

        public ReactiveCommand<Unit, Unit> OpenHelpCommand { get; }

        public ReactiveCommand<Unit, Unit> StartCommand { get; }

        public ReactiveCommand<Unit, Unit> StopCommand { get; }

        public SystemOptimizationWizardViewModel(SystemOptimizationWizard wizard, ReactiveCommand<Unit, Unit> openHelpFile)
        {
            _wizard = wizard;

            LogList = _wizard.LogList;
            UpdateCombinedLog();

            // Marks the run as finished when this view model is created after a run, that is, when
            // log entries exist and the wizard is idle.
            FinishedExecution = LogList.Count > 0 && !_wizard.IsBusy.Value;

            _wizard.LogList.CollectionChanged += LogListChanged;

            _wizard.IsBusy
                .ObserveOnDispatcher()
                .Do(isBusy =>
                {
                    CanStart = !isBusy;
                    FinishedExecution = !isBusy && LogList.Count > 0;

                    // Each transition to idle with a non-empty log writes the log and asks for it
                    // to be shown.
                    if (FinishedExecution)
                        SaveLogIfNeeded(true);

                    // The flag is cleared before invoking, so the reboot prompt fires once per
                    // run.
                    if (_shouldPromptReboot && !isBusy)
                    {
                        _shouldPromptReboot = false;
                        PromptReboot?.Invoke();
                    }
                })
                .Subscribe().DisposeWith(_disposable);

            // Applies each batch of wizard task changes to the local cache inside one Edit, so
            // subscribers see a single change set per batch.
            _wizard.TasksCache.Connect()
                .SubscribeOnDispatcher()
                .Subscribe(changes =>
                {
                    _tasks.Edit(updater =>
                    {
                        foreach (var change in changes)
                        {
                            switch (change.Reason)
                            {
                                case ChangeReason.Add:
                                    // An Add for an Id already present updates that row in place
                                    // instead of creating a second one.
                                    Optional<TaskItemViewModel> existingAddItem = updater.Lookup(change.Current.Id);

                                    if (!existingAddItem.HasValue)
                                    {
                                        // New rows get UpdateTask as their callback, which is how
                                        // a checkbox change on a row reaches the wizard.
                                        TaskItemViewModel newItem = new TaskItemViewModel(change.Current.Id, change.Current.TaskName, change.Current.ToolTip, change.Current.Status, change.Current.IsSelected, UpdateTask, change.Current.NeedReboot);
                                        updater.AddOrUpdate(newItem);
                                    }
                                    else
                                    {
                                        existingAddItem.Value!.Status = change.Current.Status;
                                        existingAddItem.Value.IsSelected = change.Current.IsSelected;
                                        existingAddItem.Value.TaskName = change.Current.TaskName;
                                        updater.Refresh(existingAddItem.Value.Id);
                                    }
                                    break;
                                case ChangeReason.Remove:
                                    Optional<TaskItemViewModel> existingRemoveItem = updater.Lookup(change.Current.Id);
                                    if (!existingRemoveItem.HasValue)
                                        return;

                                    updater.Remove(existingRemoveItem.Value!);
                                    break;
                                case ChangeReason.Update:
                                case ChangeReason.Moved:
                                case ChangeReason.Refresh:
                                    Optional<TaskItemViewModel> existingUpdateItem = updater.Lookup(change.Current.Id);
                                    if (!existingUpdateItem.HasValue)
                                        return;

                                    existingUpdateItem.Value!.Status = change.Current.Status;
                                    existingUpdateItem.Value.IsSelected = change.Current.IsSelected;
                                    existingUpdateItem.Value.TaskName = change.Current.TaskName;
                                    // Recomputed on updates because a task's IsSelected may have
                                    // changed from the wizard side.
                                    StartEnabled = CanStart && _tasks.Items.Any(x => x.IsSelected);
                                    updater.Refresh(existingUpdateItem.Value);
                                    break;
                                default:
                                    throw new ArgumentOutOfRangeException();
                            }
                        }
                    });
                })
                .DisposeWith(_disposable);


            _tasks.Connect() //Get Changes as IObservable<IChangeSet<TaskItemViewModel, Guid>>
                  .SubscribeOnDispatcher()
                  .Bind(out var tasks, 25)
                  .DisposeMany()
                  .Subscribe() //Update the content of the output Tasks list
                  .DisposeWith(_disposable);


            Tasks = tasks;

            OpenHelpCommand = openHelpFile;
            StartCommand = ReactiveCommand.Create(RunWizard);
            StopCommand = ReactiveCommand.Create(StopWizard);
        }

        private void LogListChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            UpdateCombinedLog();
        }

        private void UpdateCombinedLog()
        {
            var combinedLog = new System.Text.StringBuilder();
            foreach (LogEntry logEntry in LogList)
            {
                combinedLog.AppendLine($"{logEntry.Timestamp} {logEntry.Message}");
            }
            CombinedLog = combinedLog.ToString();
        }

        private void UpdateTask(Guid id, string name, string toolTip, bool isSelected, TaskStatus status)
        {
            _wizard.UpdateTask(id, name, toolTip, isSelected, status);
        }

        /// <summary>
        /// Runs as the Start command body. A modal FinalPrompt must return true to proceed; a false
        /// or null result cancels without touching the wizard.
        /// </summary>
        private async void RunWizard()
        {
            _finalPrompt = new()
            {
                WindowStartupLocation = WindowStartupLocation.CenterScreen,
            };

            var result = _finalPrompt.ShowDialog();
            if (result is false or null)
                return;

            // Selection is read from the bound rows, so it reflects the checkboxes as the UI shows
            // them.
            TaskItemViewModel[] selectedTasks = Tasks.Where(task => task.IsSelected).ToArray();

            // Set before processing starts. The callback given to the wizard clears it, and once
            // it is cleared no reboot prompt is shown when the busy state drops.
            _shouldPromptReboot = selectedTasks.Any(task => task.NeedReboot);

            List<Guid> taskIds = selectedTasks.Select(vm => vm.Id).ToList();

            await _wizard.ProcessTasksAsync(taskIds, () => _shouldPromptReboot = false);
        }

        private void StopWizard()
        {
            _wizard.StopTasks();
        }

        public void SaveLogIfNeeded(bool showFile = false)
        {
            _wizard.WriteLogToFile(string.Empty, showFile);
        }

        public void ResetIfApplicable()
        {
            _wizard.ResetIfApplicable();
        }

        /// <summary>
        /// Detaching the handler matters because the wizard's LogList otherwise keeps a reference
        /// to this view model. Disposing _disposable ends the busy, task-sync and binding
        /// subscriptions.
        /// </summary>
        public void Dispose()
        {
            _wizard.LogList.CollectionChanged -= LogListChanged;
            _disposable.Dispose();
        }
    }
}
