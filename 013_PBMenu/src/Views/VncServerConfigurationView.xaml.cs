/*
 * Edits VNC server settings: the port box and password box are two-way bound to the view model,
 * and pressing Enter in either box or leaving either box applies the settings. Each apply path
 * parses the port text and, only when it is a whole number, runs the apply command with that port
 * and the password box control itself. The port box also rejects typed characters that are not
 * digits.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Security;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using PB_Menu.ViewModels;
using ReactiveUI;
using Sellaza.Core;
using System.Text.RegularExpressions;

namespace PB_Menu.Views
{
    /// <summary>
    /// Interaction logic for VncServerConfigurationView.xaml
    /// </summary>
    public partial class VncServerConfigurationView : ReactiveUserControl<VncServerConfigurationViewModel>
    {
        public VncServerConfigurationView()
        {
            InitializeComponent();

            this.WhenActivated(d =>
            {
                this.Bind(ViewModel, vm => vm.Port, vw => vw.PortInput.Text).DisposeWith(d);
                this.Bind(ViewModel, vm => vm.Password, vw => vw.PasswordInput.Password).DisposeWith(d);

                // The four apply subscriptions below are added to d.
                PortInput.Events().KeyUp
                    .Subscribe(args =>
                    {
                        // Only Enter triggers an apply; every other key release is ignored.
                        if ( args.Key != Key.Return)
                            return;
                        // Text that is not an int, such as an empty box or a value beyond Int32
                        // range, silently skips the apply.
                        if (!int.TryParse(PortInput.Text, out var port))
                            return;

                        // Execute yields an observable that does nothing until subscribed, so the
                        // trailing Subscribe is what runs the command.
                        ViewModel.ApplyCommand.Execute(new ValueTuple<int, object>(port, PasswordInput)).Subscribe();
                    }).DisposeWith(d);

                PortInput.Events().LostFocus
                    .Subscribe(_ =>
                    {
                        // Leaving the box applies without any key check, under the same
                        // whole-number rule.
                        if (!int.TryParse(PortInput.Text, out var port))
                            return;

                        ViewModel.ApplyCommand.Execute(new ValueTuple<int, object>(port, PasswordInput)).Subscribe();
                    }).DisposeWith(d);

                PasswordInput.Events().KeyUp
                    .Subscribe(args =>
                    {
                        if (args.Key != Key.Return)
                            return;
                        if (!int.TryParse(PortInput.Text, out var port))
                            return;

                        ViewModel.ApplyCommand.Execute(new ValueTuple<int, object>(port, PasswordInput)).Subscribe();
                    }).DisposeWith(d);

                PasswordInput.Events().LostFocus
                    .Subscribe(_ =>
                    {
                        if (!int.TryParse(PortInput.Text, out var port))
                            return;

                        ViewModel.ApplyCommand.Execute(new ValueTuple<int, object>(port, PasswordInput)).Subscribe();
                    }).DisposeWith(d);

                PortInput.PreviewTextInput += (s, e) =>
                {
                    // e.Text is the text being typed: "7" has no non-digit run, so Handled stays
                    // false and it is accepted, while "a" matches and is dropped.
                    Regex regex = new Regex("[^0-9]+"); //regex that matches disallowed text
                    e.Handled = regex.IsMatch(e.Text);

                    // if e.Handled = true, the event stops here, if e.Handled = false, allow the input
                };
            });
        }
    }
}
