using System.Reactive.Disposables;
using PB_Menu.ViewModels;
using ReactiveUI;

namespace PB_Menu.Views
{
    /// <summary>
    /// Asks for the user name and password Windows signs in with; OK closes it with true, only
    /// once a user name is typed.
    /// </summary>
    public partial class LogInInfoInputView : ReactiveWindow<LogInInfoInputViewModel>
    {
        public LogInInfoInputView()
        {
            InitializeComponent();

            this.WhenActivated(d =>
            {
                this.Bind(ViewModel, vm => vm.UserName, vw => vw.UserNameInput.Text).DisposeWith(d);
                this.OneWayBind(ViewModel, vm => vm.IsOk, vw => vw.OkButton.IsEnabled).DisposeWith(d);
            });

            // A PasswordBox does not bind its text, so the password is copied as it changes.
            PasswordInput.PasswordChanged += (s, e) =>
            {
                if (ViewModel != null)
                {
                    ViewModel.Password = PasswordInput.Password;
                }
            };
            OkButton.Click += (s, e) => DialogResult = true;
            CancelButton.Click += (s, e) => DialogResult = false;
        }
    }
}
