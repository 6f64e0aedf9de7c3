/*
 * A menu entry whose action is wrapped in a ReactiveCommand. Setting Name, Shortcut or IsEnable
 * always raises PropertyChanged, even when the value is unchanged. IsEnable starts true, and the
 * command itself has no can-execute condition.
 */
using System;
using System.ComponentModel;
using System.Reactive;
using System.Runtime.CompilerServices;
using ReactiveUI;

namespace PB_ServerManagement.MenuItems
{
    /// <summary>
    /// A menu entry that runs its action when clicked. The second form hands the action a prompt,
    /// so the action asks before it acts.
    /// </summary>
    public class ActionMenuItem : IActionMenuItem
    {
        private string _name;
        private string _shortcut;
        private bool _isEnable = true;

        public ActionMenuItem(string name, Action action)
        {
            Name = name;
            OnClickAction = ReactiveCommand.Create(action);
        }

        /// <summary>
        /// The prompt is not called here; the action receives it when the command runs and decides
        /// whether and what to ask.
        /// </summary>
        public ActionMenuItem(string name, Func<string, bool> prompt, Action<Func<string, bool>> action)
        {
            Name = name;
            // The lambda closes over both delegates, so each click runs the same action with the
            // same prompt.
            OnClickAction = ReactiveCommand.Create(() => action(prompt));
        }

        public ReactiveCommand<Unit, Unit> OnClickAction { get; }

        public string Name
        {
            get => _name;
            set
            {
                _name = value;
                OnPropertyChanged();
            }
        }

        public string Shortcut
        {
            get => _shortcut;
            set
            {
                _shortcut = value;
                OnPropertyChanged();
            }
        }

        public bool IsEnable
        {
            get => _isEnable;
            set
            {
                _isEnable = value;
                OnPropertyChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
