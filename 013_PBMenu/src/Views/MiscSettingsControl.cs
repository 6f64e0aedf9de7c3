/*
 * Hosts three nested settings panels and gives each one its view model from
 * MiscConfigurationViewModel. On activation, the remote, VNC server and taskbar view models are
 * bound two-way to the ViewModel property of the matching child host, and all three bindings are
 * disposed together on deactivation.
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
    /// Interaction logic for MiscSettingsControl.xaml
    /// </summary>
    public partial class MiscSettingsControl : ReactiveUserControl<MiscConfigurationViewModel>
    {

        #region Public Constructors

        public MiscSettingsControl()
        {
            // InitializeComponent must run first so that the named hosts exist when the activation
            // bindings resolve them.
            InitializeComponent();

            this.WhenActivated(d =>
            {
                this.Bind(this.ViewModel,
                          vm => vm.RemoteViewModel,
                          vw => vw.RemoteViewHost.ViewModel)
                    .DisposeWith(d);

                this.Bind(this.ViewModel,
                          vm => vm.VncServerViewModel,
                          vw => vw.VncViewHost.ViewModel)
                    .DisposeWith(d);

                this.Bind(this.ViewModel,
                          vm => vm.TaskbarViewModel,
                          vw => vw.TaskbarViewHost.ViewModel)
                    .DisposeWith(d);
            });
        }

        #endregion Public Constructors

    }

}
