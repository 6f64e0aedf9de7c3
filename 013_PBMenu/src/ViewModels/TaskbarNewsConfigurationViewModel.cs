/*
 * Exposes the taskbar news setting as a TaskbarNewsEnum and writes changes back to the config
 * provider, converting between the two with the same formula in each direction.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using PB_Menu.Util.ConfigProviders;
using ReactiveUI;

namespace PB_Menu.ViewModels
{
    public class TaskbarNewsConfigurationViewModel : ReactiveObject, IConfigurationItemViewModel
    {
        private TaskbarNewsEnum _mode;
        private readonly CompositeDisposable _disposable = new CompositeDisposable();

        public TaskbarNewsConfigurationViewModel(ITaskbarNewsConfigProvider config)
        {
            Choices = Enum.GetValues(typeof(TaskbarNewsEnum));
            // Math.Abs(x - 2) swaps 0 and 2 and keeps 1, so on 0 to 2 it is its own inverse:
            // config 0 becomes Mode 2, and Mode 2 writes back 0. A value outside that range, such
            // as 5, reads as 3 and writes back 1.
            Mode = (TaskbarNewsEnum)Math.Abs(config.TaskbarNews - 2);
            this.WhenAnyValue(p => p.Mode)
                .Do(v =>
                {
                    var val = Math.Abs((int)v - 2);
                    if (config.TaskbarNews != val)
                    {
                        config.TaskbarNews = val;
                    }
                })
                .Subscribe()
                .DisposeWith(_disposable);
        }

        public TaskbarNewsEnum Mode
        {
            get => _mode;
            set => this.RaiseAndSetIfChanged(ref _mode, value);
        }

        public Array Choices { get; }
        public ConfigurationType ConfigurationType => ConfigurationType.Windows;

        public void Dispose()
        {
            _disposable.Dispose();
        }
    }
}
