/*
 * Wraps a pair of delegates as a WPF ICommand. A null predicate counts as always executable.
 * CanExecuteChanged subscriptions are forwarded to CommandManager.RequerySuggested, so the enabled
 * state is re-checked whenever WPF suggests a requery rather than on any signal from this class.
 */
using System;
using System.Windows.Input;

namespace PB_ServerManagement.Utils
{
    /// <summary>
    /// ICommand over two delegates, can-execute first as its callers pass them.
    /// </summary>
    public class RelayCommand : ICommand
    {
        private readonly Predicate<object> _canExecute;
        private readonly Action<object> _execute;

        public RelayCommand(Predicate<object> canExecute, Action<object> execute)
        {
            _canExecute = canExecute;
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public bool CanExecute(object parameter) => _canExecute?.Invoke(parameter) ?? true;

        public void Execute(object parameter) => _execute(parameter);
    }
}
