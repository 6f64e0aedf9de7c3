/*
 * Exposes the taskbar search setting as a TaskbarSearchEnum and writes each change to the config
 * provider as its integer value. On Windows builds below 22000 it also asks the user to sign out
 * or restart for the change to take effect.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using PB_Menu.Util.ConfigProviders;
using ReactiveUI;

namespace PB_Menu.ViewModels
{
    public class TaskbarSearchConfigurationViewModel : ReactiveObject, IConfigurationItemViewModel
    {
        private TaskbarSearchEnum _mode;
        private readonly CompositeDisposable _disposable = new CompositeDisposable();

        public TaskbarSearchConfigurationViewModel(ITaskbarSearchConfigProvider config)
        {
            Choices = Enum.GetValues(typeof(TaskbarSearchEnum));
            // The cast keeps any integer unchanged, so the first WhenAnyValue emission equals the
            // provider's value and neither writes nor shows the dialog.
            Mode = (TaskbarSearchEnum)config.TaskbarSearch;
            this.WhenAnyValue(p => p.Mode)
                .Do(v =>
                {
                    if (config.TaskbarSearch != (int)v)
                    {
                        config.TaskbarSearch = (int)v;
                        // suggest restart if OS if prior to Win11 or Build less than 22000 
                        if (Environment.OSVersion.Version.Major < 10 || Environment.OSVersion.Version.Build < 22000)
                        {
                            // MessageBox.Show is modal, so this subscription, and the code that
                            // set Mode, waits until the user clicks OK.
                            MessageBox.Show(
                                "To see the effects of this change, please log out and log back in or restart the system.",
                                "Restart Required", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        }
                    }
                })
                .Subscribe()
                .DisposeWith(_disposable);
        }

        public TaskbarSearchEnum Mode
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
