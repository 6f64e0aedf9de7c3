/*
 * Holds the user name and password typed into the login window. IsOk is recomputed on every
 * UserName assignment and is true only while the name is non-empty; Password has no effect on it.
 */
using ReactiveUI;

namespace PB_Menu.ViewModels {
    public class LogInInfoInputViewModel : ReactiveObject {
        private string _userName;

        public string UserName {
            get => _userName;
            set {
                IsOk = value.Length > 0;
                this.RaiseAndSetIfChanged(ref _userName, value);
            }
        }

        private string _password;

        public string Password {
            get => _password;
            set => this.RaiseAndSetIfChanged(ref _password, value);
        }

        private bool _isOk;

        public bool IsOk {
            get => _isOk;
            set => this.RaiseAndSetIfChanged(ref _isOk, value);
        }
    }
}
