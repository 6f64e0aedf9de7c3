/*
 * An Expander that finds three named buttons in its template and gives each one its own routed
 * command. Command bindings on this control send those commands to the shutdown, restart and
 * menu-reset helpers in PB_Menu.Util.Shutdown. OnApplyTemplate does the wiring, so it runs each
 * time a template is applied. A template part that is missing or is not a Button is skipped, and
 * its field keeps its earlier value.
 */
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using PB_Menu.Util;
using ExecutedRoutedEventArgs = System.Windows.Input.ExecutedRoutedEventArgs;
using ExecutedRoutedEventHandler = System.Windows.Input.ExecutedRoutedEventHandler;
using RoutedUICommand = System.Windows.Input.RoutedUICommand;

namespace PB_Menu.Views.ShutdownButton
{
    public class SystemShutdownButton : Expander
    {
        /// <summary>
        /// The commands are instance fields, so each control owns its own three commands. A button
        /// raises its command, and routing bubbles it up to this control's CommandBindings.
        /// </summary>
        private readonly RoutedUICommand _shutdownCommand = new RoutedUICommand(
            "ShutdownCommand",
            "ShutdownCommand",
            typeof(SystemShutdownButton));

        private readonly RoutedUICommand _rebootCommand = new RoutedUICommand(
            "RebootCommand",
            "RebootCommand",
            typeof(SystemShutdownButton));

        private readonly RoutedUICommand _resetMenuCommand = new RoutedUICommand(
            "ResetMenuCommand",
            "ResetMenuCommand",
            typeof(SystemShutdownButton));

        /// <summary>
        /// Points the default style key at this type, so WPF looks up the style and template (with
        /// its PART_ buttons) for SystemShutdownButton instead of Expander's.
        /// </summary>
        static SystemShutdownButton()
        {
            DefaultStyleKeyProperty.OverrideMetadata(
                typeof(SystemShutdownButton),
                new FrameworkPropertyMetadata(typeof(SystemShutdownButton)));
        }

        /// <summary>
        /// Set only when the template supplies a Button under the matching name; null until then.
        /// </summary>
        protected Button? ShutdownButton;
        protected Button? RestartButton;
        protected Button? ResetButton;

        public override void OnApplyTemplate()
        {
            // The base call comes first, so the template's visual tree exists before
            // GetTemplateChild looks up the parts.
            base.OnApplyTemplate();

            AttachToVisualTree();
        }

        private void AttachToVisualTree()
        {
            AttachShutdownButton();

            AttachRestartButton();

            AttachResetButton();

            // Bindings are added even when no part was found; they act only on commands that reach
            // this control.
            AttachCommands();
        }

        private void AttachShutdownButton()
        {
            // The pattern check rejects both a missing part (null) and a part of another type, so
            // the button stays unwired instead of throwing.
            if ((GetTemplateChild("PART_ButtonShutdown") is not Button shutdownButton)) return;

            ShutdownButton = shutdownButton;

            ShutdownButton.Command = _shutdownCommand;
        }

        private void AttachRestartButton()
        {
            if ((GetTemplateChild("PART_ButtonReboot") is not Button restartButton)) return;

            RestartButton = restartButton;

            RestartButton.Command = _rebootCommand;
        }

        private void AttachResetButton()
        {
            if ((GetTemplateChild("PART_ButtonReset") is not Button resetButton)) return;

            ResetButton = resetButton;

            ResetButton.Command = _resetMenuCommand;
        }

        private void AttachCommands()
        {
            // Both handler arguments are discarded. No CanExecute handler is given, so the command
            // counts as executable whenever it routes to this binding.
            CommandBindings.Add(
                new System.Windows.Input.CommandBinding(
                    _shutdownCommand,
                    (_, _) => Shutdown()));

            CommandBindings.Add(
                new System.Windows.Input.CommandBinding(
                    _rebootCommand,
                    (_, _) => Reboot()));

            CommandBindings.Add(
                new System.Windows.Input.CommandBinding(
                    _resetMenuCommand,
                    (_, _) => ResetMenu()));
        }

        private void ResetMenu()
        {
            // The ?. operator yields null when GetEntryAssembly returns null, so ResetMenu can
            // receive null instead of a path.
            PB_Menu.Util.Shutdown.ResetMenu(Assembly.GetEntryAssembly()?.Location);
        }

        private void Reboot()
        {
            PB_Menu.Util.Shutdown.Restart();
        }

        private void Shutdown()
        {
            PB_Menu.Util.Shutdown.Shut();
        }
    }
}
