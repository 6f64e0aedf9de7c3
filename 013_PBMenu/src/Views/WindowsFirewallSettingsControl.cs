/*
 * Places the firewall settings panel inside this control. On activation, FirewallViewModel is
 * bound two-way to FirewallViewHost.ViewModel, so a new view model on either side reaches the
 * other. The binding is disposed when the control deactivates and recreated on the next
 * activation.
 */
using PB_Menu.ViewModels;

using ReactiveUI;

using System.CodeDom.Compiler;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;

namespace PB_Menu.Views
{
    /// <summary>
    /// Interaction logic for WindowsFirewallSettingsControl.xaml
    /// </summary>
    public partial class WindowsFirewallSettingsControl : ReactiveUserControl<WindowsFirewallConfigurationViewModel>
    {

        #region Public Constructors

        public WindowsFirewallSettingsControl()
        {
            InitializeComponent();

            this.WhenActivated(d =>
            {
                this.Bind(this.ViewModel,
                          vm => vm.FirewallViewModel,
                          vw => vw.FirewallViewHost.ViewModel)
                    .DisposeWith(d);
            });
        }

        #endregion Public Constructors

    }

}
