/*
 * Binds the taskbar search and news panels to their view models from
 * WindowsTaskbarConfigurationViewModel. It does so only when the operating system reports a major
 * version of 10 or higher. The check runs on each activation.
 */
using PB_Menu.ViewModels;

using ReactiveUI;

using System;
using System.CodeDom.Compiler;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;

namespace PB_Menu.Views
{
    /// <summary>
    /// Interaction logic for WindowsTaskbarSettingsControl.xaml
    /// </summary>
    public partial class WindowsTaskbarSettingsControl : ReactiveUserControl<WindowsTaskbarConfigurationViewModel>
    {

        #region Public Constructors

        public WindowsTaskbarSettingsControl()
        {
            InitializeComponent();

            this.WhenActivated(d =>
            {
                // A reported version of 6.1 has Major 6 and skips both bindings, which leaves the
                // hosts without these view models. A version of 10.0 has Major 10 and binds both.
                if (Environment.OSVersion.Version.Major >= 10)
                {
                    this.Bind(this.ViewModel,
                              vm => vm.TaskbarSearchViewModel,
                              vw => vw.TaskbarSearchViewHost.ViewModel)
                        .DisposeWith(d);

                    this.Bind(this.ViewModel,
                              vm => vm.TaskbarNewsViewModel,
                              vw => vw.TaskbarNewsViewHost.ViewModel)
                        .DisposeWith(d);
                }
            });
        }

        #endregion Public Constructors

    }

}
