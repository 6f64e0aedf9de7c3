/*
 * Connects the menu control to its view model each time the control is activated. It two-way binds
 * a toggle and a nested view model, and links command properties to buttons. It also one-way binds
 * flags, names and icons that decide which buttons show and what they display. Every binding and
 * event subscription is made inside one WhenActivated block and added to its disposable, so all
 * are removed on deactivation and made again on the next activation. Two feature buttons come as
 * active/grayed pairs driven by one installed flag, and twelve custom-app slots repeat one pattern
 * of command, visibility, header and icon.
 */
using System;
using System.Diagnostics;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using PB_Menu.Util;
using ReactiveUI;
using PB_Menu.ViewModels;

namespace PB_Menu.Views
{
	/// <summary>
	/// Интерфейс взаимодействия для MainMenuView.xaml
	/// </summary>
	public partial class MainMenuView : ReactiveUserControl<MainMenuViewModel>
	{
		public MainMenuView()
		{
			// Must run before WhenActivated: the named elements used in the bindings are fields
			// filled in by loading the XAML, and they are null until this call.
			InitializeComponent();

			// The lambda runs on every activation; d collects the disposables and disposes them on
			// deactivation, so each DisposeWith(d) below keeps repeated activations from stacking
			// duplicate bindings and Click handlers.
			this.WhenActivated(d =>
			{
				// Bind is two-way, so toggling the button writes IsTaskbarEnabled back to the view
				// model, and a change made in the view model updates the button's checked state.
				this.Bind(ViewModel, vm => vm.IsTaskbarEnabled, v => v.TaskbarButton.IsChecked).DisposeWith(d);
				// Hands the view model's child view model to the nested InfoSection view, so that
				// view is fed by the parent view model.
				this.Bind(ViewModel, vm => vm.InfoSectionViewModel, v => v.InfoSection.ViewModel).DisposeWith(d);
				// BindCommand runs the command when the button is clicked and follows the
				// command's CanExecute for the button's enabled state.
				this.BindCommand(ViewModel, vm => vm.PandorasBoxCommand, v => v.PandorasBoxButton).DisposeWith(d);
				this.BindCommand(ViewModel, vm => vm.WidgetDesignerCommand, v => v.WidgetDesignerButton).DisposeWith(d);
				this.BindCommand(ViewModel, vm => vm.ServerManagementCommand, v => v.ServerManagementButton).DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.MystiqueInstalled, v => v.MystiqueButton.Visibility, b => b ? Visibility.Visible : Visibility.Collapsed).DisposeWith(d);
				this.BindCommand(ViewModel, vm => vm.MystiqueCommand, v => v.MystiqueButton).DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.MystiqueInstalled, v => v.GrayedMystiqueButton.Visibility, b => b ? Visibility.Collapsed : Visibility.Visible).DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.ConductorInstalled, v => v.ConductorButton.Visibility, b => b ? Visibility.Visible : Visibility.Collapsed).DisposeWith(d);
				this.BindCommand(ViewModel, vm => vm.ConductorCommand, v => v.ConductorButton).DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.ConductorInstalled, v => v.GrayedConductorButton.Visibility, b => b ? Visibility.Collapsed : Visibility.Visible).DisposeWith(d);
				this.BindCommand(ViewModel, vm => vm.FileBrowserCommand, v => v.FileExplorerButton).DisposeWith(d);
				this.BindCommand(ViewModel, vm => vm.TaskManagerCommand, v => v.TaskManagerButton).DisposeWith(d);
				this.BindCommand(ViewModel, vm => vm.SettingsCommand, v => v.SettingsButton).DisposeWith(d);
				this.BindCommand(ViewModel, vm => vm.HelpCommand, v => v.HelpButton).DisposeWith(d);
				// Each of the twelve slot buttons gets its command even while the slot is
				// collapsed by the visibility bindings further down.
				this.BindCommand(ViewModel, vm => vm.CustomApp1Command, v => v.CustomApp1Button).DisposeWith(d);
				this.BindCommand(ViewModel, vm => vm.CustomApp2Command, v => v.CustomApp2Button).DisposeWith(d);
				this.BindCommand(ViewModel, vm => vm.CustomApp3Command, v => v.CustomApp3Button).DisposeWith(d);
				this.BindCommand(ViewModel, vm => vm.CustomApp4Command, v => v.CustomApp4Button).DisposeWith(d);
				this.BindCommand(ViewModel, vm => vm.CustomApp5Command, v => v.CustomApp5Button).DisposeWith(d);
				this.BindCommand(ViewModel, vm => vm.CustomApp6Command, v => v.CustomApp6Button).DisposeWith(d);
				this.BindCommand(ViewModel, vm => vm.CustomApp7Command, v => v.CustomApp7Button).DisposeWith(d);
				this.BindCommand(ViewModel, vm => vm.CustomApp8Command, v => v.CustomApp8Button).DisposeWith(d);
				this.BindCommand(ViewModel, vm => vm.CustomApp9Command, v => v.CustomApp9Button).DisposeWith(d);
				this.BindCommand(ViewModel, vm => vm.CustomApp10Command, v => v.CustomApp10Button).DisposeWith(d);
				this.BindCommand(ViewModel, vm => vm.CustomApp11Command, v => v.CustomApp11Button).DisposeWith(d);
				this.BindCommand(ViewModel, vm => vm.CustomApp12Command, v => v.CustomApp12Button).DisposeWith(d);
				// This button only runs its command; whether it shows is bound separately through
				// AddCustomAppButtonVisible.
				this.BindCommand(ViewModel, vm => vm.AddCustomAppCommand, v => v.AddCustomAppButton).DisposeWith(d);
				// The grayed button has no command. FromEventPattern subscribes to its Click event
				// by name, and each click opens a fixed web page. The subscription is disposed
				// with d like the bindings.
				Observable.FromEventPattern(GrayedMystiqueButton, nameof(GrayedMystiqueButton.Click)).Subscribe(_ =>
				{
					const string fileName = "https://www.vendor.example/products/warping-blending/mystique/";
					// UseShellExecute = true lets the shell open the URL in the default browser.
					// Without it, Process.Start would try to run the string as an executable file
					// and fail.
					Process.Start(new ProcessStartInfo()
					{
						FileName = fileName,
						UseShellExecute = true
					});
				}).DisposeWith(d);
				// Same handling for the second grayed button: each click opens its own fixed page
				// through the shell.
				Observable.FromEventPattern(GrayedConductorButton, nameof(GrayedConductorButton.Click)).Subscribe(_ =>
				{
					const string fileName = "https://www.vendor.example/products/projector-management/conductor/";
					Process.Start(new ProcessStartInfo()
					{
						FileName = fileName,
						UseShellExecute = true
					});
				}).DisposeWith(d);

				// The converter maps false to Collapsed and anything else to Visible. For example,
				// CustomApp1Visible = true shows the slot button. The next eleven lines repeat
				// this for slots 2 to 12.
				this.OneWayBind(ViewModel, vm => vm.CustomApp1Visible, v => v.CustomApp1Button.Visibility,
					v => v == false ? Visibility.Collapsed : Visibility.Visible).DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.CustomApp2Visible, v => v.CustomApp2Button.Visibility,
					v => v == false ? Visibility.Collapsed : Visibility.Visible).DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.CustomApp3Visible, v => v.CustomApp3Button.Visibility,
					v => v == false ? Visibility.Collapsed : Visibility.Visible).DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.CustomApp4Visible, v => v.CustomApp4Button.Visibility,
					v => v == false ? Visibility.Collapsed : Visibility.Visible).DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.CustomApp5Visible, v => v.CustomApp5Button.Visibility,
					v => v == false ? Visibility.Collapsed : Visibility.Visible).DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.CustomApp6Visible, v => v.CustomApp6Button.Visibility,
					v => v == false ? Visibility.Collapsed : Visibility.Visible).DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.CustomApp7Visible, v => v.CustomApp7Button.Visibility,
					v => v == false ? Visibility.Collapsed : Visibility.Visible).DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.CustomApp8Visible, v => v.CustomApp8Button.Visibility,
					v => v == false ? Visibility.Collapsed : Visibility.Visible).DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.CustomApp9Visible, v => v.CustomApp9Button.Visibility,
					v => v == false ? Visibility.Collapsed : Visibility.Visible).DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.CustomApp10Visible, v => v.CustomApp10Button.Visibility,
					v => v == false ? Visibility.Collapsed : Visibility.Visible).DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.CustomApp11Visible, v => v.CustomApp11Button.Visibility,
					v => v == false ? Visibility.Collapsed : Visibility.Visible).DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.CustomApp12Visible, v => v.CustomApp12Button.Visibility,
					v => v == false ? Visibility.Collapsed : Visibility.Visible).DisposeWith(d);

				// Hides the add button when AddCustomAppButtonVisible is false, for instance when
				// the view model reports no free slot to fill.
				this.OneWayBind(ViewModel, vm => vm.AddCustomAppButtonVisible, v => v.AddCustomAppButton.Visibility,
					v => v == false ? Visibility.Collapsed : Visibility.Visible).DisposeWith(d);

				// The header shows the slot's AppName and falls back to the fixed slot label only
				// when AppName is null. An empty string is not null, so it would give an empty
				// header.
				this.OneWayBind(ViewModel, vm => vm.CustomApp1.AppName, v => v.CustomApp1Button.Header, v => v ?? "CustomApp1").DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.CustomApp2.AppName, v => v.CustomApp2Button.Header, v => v ?? "CustomApp2").DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.CustomApp3.AppName, v => v.CustomApp3Button.Header, v => v ?? "CustomApp3").DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.CustomApp4.AppName, v => v.CustomApp4Button.Header, v => v ?? "CustomApp4").DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.CustomApp5.AppName, v => v.CustomApp5Button.Header, v => v ?? "CustomApp5").DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.CustomApp6.AppName, v => v.CustomApp6Button.Header, v => v ?? "CustomApp6").DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.CustomApp7.AppName, v => v.CustomApp7Button.Header, v => v ?? "CustomApp7").DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.CustomApp8.AppName, v => v.CustomApp8Button.Header, v => v ?? "CustomApp8").DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.CustomApp9.AppName, v => v.CustomApp9Button.Header, v => v ?? "CustomApp9").DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.CustomApp10.AppName, v => v.CustomApp10Button.Header, v => v ?? "CustomApp10").DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.CustomApp11.AppName, v => v.CustomApp11Button.Header, v => v ?? "CustomApp11").DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.CustomApp12.AppName, v => v.CustomApp12Button.Header, v => v ?? "CustomApp12").DisposeWith(d);
				// Icons are bound with no converter and no fallback, unlike the headers above.
				// Whatever Icon holds, including null, is passed to IconImage as it is.
				this.OneWayBind(ViewModel, vm => vm.CustomApp1.Icon, v => v.CustomApp1Button.IconImage).DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.CustomApp2.Icon, v => v.CustomApp2Button.IconImage).DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.CustomApp3.Icon, v => v.CustomApp3Button.IconImage).DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.CustomApp4.Icon, v => v.CustomApp4Button.IconImage).DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.CustomApp5.Icon, v => v.CustomApp5Button.IconImage).DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.CustomApp6.Icon, v => v.CustomApp6Button.IconImage).DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.CustomApp7.Icon, v => v.CustomApp7Button.IconImage).DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.CustomApp8.Icon, v => v.CustomApp8Button.IconImage).DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.CustomApp9.Icon, v => v.CustomApp9Button.IconImage).DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.CustomApp10.Icon, v => v.CustomApp10Button.IconImage).DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.CustomApp11.Icon, v => v.CustomApp11Button.IconImage).DisposeWith(d);
				this.OneWayBind(ViewModel, vm => vm.CustomApp12.Icon, v => v.CustomApp12Button.IconImage).DisposeWith(d);
			});
		}
	}
}
