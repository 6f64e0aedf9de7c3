using PB_Menu.ViewModels.EULA;
using ReactiveUI;
using System;
using System.Reactive.Disposables;
using System.Windows;

namespace PB_Menu.Views.EULA
{
    /// <summary>
    /// Interaction logic for Win10EulaWindow.xaml
    /// </summary>
    public partial class Win10EulaWindow : ReactiveWindow<Win10Eula>
    {
        public Win10EulaWindow()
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
                // Execute is cold until subscribed, so Subscribe is what runs the accept command.
                // Its completion is not awaited before Close.
                AcceptButton.Click += (s, e) =>
                {
                    ViewModel.AcceptEulaCommand.Execute().Subscribe();
                    // This is valid only for a window shown with ShowDialog; the caller reads true
                    // as accepted.
                    DialogResult = true;
                    Close();
                };
                // Closing without a DialogResult gives a modal caller false.
                CancelButton.Click += (s, e) => { Close(); };
            });
        }
    }
}
