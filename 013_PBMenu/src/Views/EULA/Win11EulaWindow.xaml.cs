using PB_Menu.ViewModels.EULA;
using ReactiveUI;
using System;
using System.Reactive.Disposables;
using System.Windows;

namespace PB_Menu.Views.EULA
{
    /// <summary>
    /// Interaction logic for Win11EulaWindow.xaml
    /// </summary>
    public partial class Win11EulaWindow : ReactiveWindow<Win11Eula>
    {
        public Win11EulaWindow()
        {
            InitializeComponent();

            //Location property defaults to CenterScreen, but setting it does not work. Workaround is to set the position directly.
            Left = 100;
            Top = 100;

            this.WhenActivated(disposables =>
            {
                this.Bind(ViewModel, vm => vm.IsShowAgainEnabled, vw => vw.ShowAgainCheckBox.IsChecked)
                    .DisposeWith(disposables);
                this.OneWayBind(ViewModel, vm => vm.Text, vw => vw.EulaText.Text)
                    .DisposeWith(disposables);
                // This handler is added on every activation, so a window activated again would run
                // Accept more than once. Subscribe starts the command; the result is not awaited
                // before the window closes.
                AcceptButton.Click += (s, e) =>
                {
                    ViewModel.AcceptEulaCommand.Execute().Subscribe();
                    // Setting DialogResult only works when the window was opened with ShowDialog,
                    // and it tells the caller the licence was accepted.
                    DialogResult = true;
                    Close();
                };
                // Cancel leaves DialogResult unset, so a modal caller gets false.
                CancelButton.Click += (s, e) => { Close(); };
            });
        }
    }
}
