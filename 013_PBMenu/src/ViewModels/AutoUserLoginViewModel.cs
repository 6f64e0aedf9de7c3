/*
 * Exposes an on/off auto-login setting whose starting state comes from the provider's
 * AutoUserLogin flag. SelectionChanged receives the picked choice and writes it through the
 * provider. Switching off clears the stored credentials. Switching on opens a modal login window
 * and passes the entered user name and password to the provider. If the provider reports failure,
 * or the window returns false, IsEnabled is set back so the shown choice matches what was stored.
 */
using System;
using System.Reactive.Disposables;
using PB_Menu.Util.ConfigProviders;
using PB_Menu.Views;
using ReactiveUI;

namespace PB_Menu.ViewModels {
    public class AutoUserLoginViewModel : ReactiveObject, IConfigurationItemViewModel, IDisposable {

        #region Public Properties

        public OnOffChoice IsEnabled {
            get => _isEnabled;
            set => this.RaiseAndSetIfChanged(ref _isEnabled, value);
        }

        /// <summary>
        /// Filled once in the constructor from Enum.GetValues, so it holds every OnOffChoice member
        /// in declared order.
        /// </summary>
        public Array Choices { get; }

        public ConfigurationType ConfigurationType => ConfigurationType.Windows;

        #endregion

        #region Private fields

        private readonly CompositeDisposable _disposable = new CompositeDisposable();

        private OnOffChoice _isEnabled = OnOffChoice.Off;

        #endregion

        public AutoUserLoginViewModel(IAutoUserLoginConfigProvider config) {
            _configProvider = config;
            Choices = Enum.GetValues(typeof(OnOffChoice));


            // Maps the provider's bool to the enum: true gives On and false gives Off.
            IsEnabled = config.AutoUserLogin ? OnOffChoice.On : OnOffChoice.Off;
        }

        /// <summary>
        /// Kept between calls so the window can be shown again; it stays null until the first
        /// switch to On.
        /// </summary>
        private LogInInfoInputView? _logInInfoInputView;
        private readonly IAutoUserLoginConfigProvider _configProvider;

        internal void SelectionChanged(OnOffChoice v) {
        // Returns early when the choice already matches the stored flag, for example On while
        // AutoUserLogin is true, so nothing is written and no window opens.
        if(_configProvider.AutoUserLogin == (v == OnOffChoice.On)) return;
            if(v == OnOffChoice.Off) {
                // Switching off passes empty user name and password; if the provider returns
                // false, the choice flips back to On.
                if(!_configProvider.SetAutoUserLogin(false, "", "")) IsEnabled = OnOffChoice.On;
            } else {
                if(_logInInfoInputView == null) {
                    _logInInfoInputView = new LogInInfoInputView() {
                        ViewModel = new LogInInfoInputViewModel(),
                        WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen
                    };
                    // ShowDialog blocks until the window closes and returns a nullable bool: true
                    // saves the credentials, false reverts to Off, and null leaves IsEnabled as it
                    // is.
                    var dialogResult = _logInInfoInputView.ShowDialog();
                    if(dialogResult is true) {
                        if(!_configProvider.SetAutoUserLogin(true, _logInInfoInputView.ViewModel.UserName, _logInInfoInputView.ViewModel.Password)) IsEnabled = OnOffChoice.Off;
                    } else if(dialogResult is false) IsEnabled = OnOffChoice.Off;
                } else {
                    // FromVisual returns null when the window is no longer attached to a
                    // presentation source, such as after it was closed; a closed WPF Window cannot
                    // be shown again, so a new window with a fresh view model is built.
                    var presentationSource = System.Windows.PresentationSource.FromVisual(_logInInfoInputView);
                    if(presentationSource == null) {
                        _logInInfoInputView = new LogInInfoInputView() {
                            ViewModel = new LogInInfoInputViewModel(),
                            WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen
                        };
                    } else {
                        // Reuses the still-open window together with its view model, so values
                        // entered earlier remain.
                        _logInInfoInputView.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                    }
                    var dialogResult = _logInInfoInputView.ShowDialog();
                    if(dialogResult is true) {
                        // Handles the result the same way as the first-show branch.
                        if(!_configProvider.SetAutoUserLogin(true, _logInInfoInputView.ViewModel?.UserName, _logInInfoInputView.ViewModel?.Password)) IsEnabled = OnOffChoice.Off;
                    } else if(dialogResult is false) IsEnabled = OnOffChoice.Off;
                }
            }
        }


        public void Dispose() {
            _disposable.Dispose();
        }

    }

}
