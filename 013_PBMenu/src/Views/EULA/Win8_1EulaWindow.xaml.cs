using PB_Menu.ViewModels.EULA;
using ReactiveUI;
using System;
using System.Reactive.Disposables;
using System.Windows;

namespace PB_Menu.Views.EULA
{
    /// <summary>
    /// Interaction logic for Win8_1EulaWindow.xaml
    /// </summary>
    public partial class Win8_1EulaWindow : ReactiveWindow<Win8_1Eula>
    {
        public Win8_1EulaWindow()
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
                // The handler is attached on activation, so repeated activation adds more
                // handlers. Subscribe is what runs the command.
                AcceptButton.Click += (s, e) =>
                {
                    ViewModel.AcceptEulaCommand.Execute().Subscribe();
                    // Valid only under ShowDialog; the opener sees true as accepted.
                    DialogResult = true;
                    Close();
                };
                // With no DialogResult set, a modal caller receives false.
                CancelButton.Click += (s, e) => { Close(); };
            });
        }
    }
}
