using PB_Menu.ViewModels.EULA;
using ReactiveUI;
using System;
using System.Reactive.Disposables;
using System.Windows;

namespace PB_Menu.Views.EULA
{
    /// <summary>
    /// Interaction logic for Win7EulaWindow.xaml
    /// </summary>
    public partial class Win7EulaWindow : ReactiveWindow<Win7Eula>
    {
        public Win7EulaWindow()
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
                // Subscribe triggers the command, which returns a cold observable. The window
                // closes without waiting for it to finish.
                AcceptButton.Click += (s, e) =>
                {
                    ViewModel.AcceptEulaCommand.Execute().Subscribe();
                    // This requires modal display via ShowDialog; true signals acceptance to the
                    // opener.
                    DialogResult = true;
                    Close();
                };
                // Closing here leaves the dialog result false for a modal caller.
                CancelButton.Click += (s, e) => { Close(); };
            });
        }
    }
}
