/*
 * Wraps one optimization task as a selectable row holding its name, tooltip, status, selection and
 * reboot need. It reports each selection change back through the callback it is given.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using Sellaza.Core;
using PB_Menu.SystemOptimization;
using ReactiveUI;
using TaskStatus = PB_Menu.SystemOptimization.TaskStatus;

namespace PB_Menu.ViewModels
{
    public class TaskItemViewModel : ReactiveObject
    {
        public Guid Id { get; set; }

        private string _taskName;

        public string TaskName
        {
            get => _taskName;
            set => this.RaiseAndSetIfChanged(ref _taskName, value);
        }

        private string _toolTip;

        public string ToolTip
        {
            get => _toolTip;
            set => this.RaiseAndSetIfChanged(ref _toolTip, value);
        }

        private TaskStatus _status;

        public TaskStatus Status
        {
            get => _status;
            set => this.RaiseAndSetIfChanged(ref _status, value);
        }

        /// <summary>
        /// The getter derives text from Status. The setter discards its value and only raises a
        /// change notification, which is how a Status change makes the view re-read this property.
        /// </summary>
        public string StatusDescription
        {
            get => Status.GetDescriptionFromEnumValue();
            set => this.RaisePropertyChanged(nameof(StatusDescription));
        }

        private readonly CompositeDisposable _disposable = new();

        private bool _isSelected;

        public bool IsSelected
        {
            get => _isSelected;
            set => this.RaiseAndSetIfChanged(ref _isSelected, value);
        }
        private bool _canChange = true;

        public bool CanChange
        {
            get => _canChange;
            set => this.RaiseAndSetIfChanged(ref _canChange, value);
        }

        private bool _needReboot = true;

        public bool NeedReboot
        {
            get => _needReboot;
            set => this.RaiseAndSetIfChanged(ref _needReboot, value);
        }

        public TaskItemViewModel(Guid id, string name, string toolTip, TaskStatus status, bool isSelected, Action<Guid, string, string, bool, TaskStatus> updateTask, bool needReboot)
        {
            Id = id;
            TaskName = name;
            ToolTip = toolTip;
            Status = status;
            IsSelected = isSelected;
            NeedReboot = needReboot;

            // WhenAnyValue emits the current value on subscription, so the callback runs once here
            // with the constructor's isSelected. It runs again on each later change, passing the
            // current name, tooltip and status.
            this.WhenAnyValue(p => p.IsSelected)
                .SubscribeOnDispatcher()
                .Do(v =>
                {
                    updateTask(Id, TaskName, ToolTip, v, Status);
                })
                .Subscribe()
                .DisposeWith(_disposable);

            // Pushes a change notification for StatusDescription whenever Status changes; the
            // setter ignores the string assigned.
            this.WhenAnyValue(p => p.Status)
                .SubscribeOnDispatcher()
                .Do(v => StatusDescription = v.ToString())
                .Subscribe()
                .DisposeWith(_disposable);
        }
    }
}
