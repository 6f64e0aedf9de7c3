/*
 * Wires a test-pattern panel to its view model: nine buttons all invoke the same show-pattern
 * command, each passing its own fixed pattern name, and four check boxes mirror boolean display
 * options. All wiring happens on activation and is tied to the activation's disposable, so it is
 * removed when the view deactivates and rebuilt on the next activation.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Windows;
using System.Windows.Controls;
using PB_Menu.ViewModels;
using ReactiveUI;

namespace PB_Menu.Views
{
    /// <summary>
    /// Interaction logic for TestPatternConfigurationView.xaml
    /// </summary>
    public partial class TestPatternConfigurationView : ReactiveUserControl<TestPatternConfigurationViewModel>
    {
        public TestPatternConfigurationView()
        {
            InitializeComponent();

            // Registering each binding through d means it is disposed on deactivation, so repeated
            // activations don't stack duplicate bindings.
            this.WhenActivated(d =>
            {
                // The one-element observable supplies the command parameter, so clicking this
                // button passes "PixelRasterHigh"; the other buttons differ only in the string
                // they send.
                this.BindCommand(ViewModel, vm => vm.ShowTestPatternCommand, vw => vw.RasterButton, new[] { "PixelRasterHigh" }.ToObservable()).DisposeWith(d);
                this.BindCommand(ViewModel, vm => vm.ShowTestPatternCommand, vw => vw.CalibrateButton, new[] { "Calibrate" }.ToObservable()).DisposeWith(d);
                this.BindCommand(ViewModel, vm => vm.ShowTestPatternCommand, vw => vw.GeometryButton, new[] { "Geometry" }.ToObservable()).DisposeWith(d);
                this.BindCommand(ViewModel, vm => vm.ShowTestPatternCommand, vw => vw.PhaseButton, new[] { "Phase" }.ToObservable()).DisposeWith(d);
                this.BindCommand(ViewModel, vm => vm.ShowTestPatternCommand, vw => vw.ColorButton, new[] { "ColorBars" }.ToObservable()).DisposeWith(d);
                this.BindCommand(ViewModel, vm => vm.ShowTestPatternCommand, vw => vw.GradientButton, new[] { "ColorGradients" }.ToObservable()).DisposeWith(d);
                this.BindCommand(ViewModel, vm => vm.ShowTestPatternCommand, vw => vw.GreyScaleButton, new[] { "Grayscale" }.ToObservable()).DisposeWith(d);
                this.BindCommand(ViewModel, vm => vm.ShowTestPatternCommand, vw => vw.LogoButton, new[] { "DesktopLogo" }.ToObservable()).DisposeWith(d);
                this.BindCommand(ViewModel, vm => vm.ShowTestPatternCommand, vw => vw.BlackButton, new[] { "Black" }.ToObservable()).DisposeWith(d);

                // Two-way: ticking the box sets the view model flag, and changing the flag updates
                // the box.
                this.Bind(ViewModel, vm => vm.ShowComputerName, vw => vw.CbxShowComputerName.IsChecked).DisposeWith(d);
                this.Bind(ViewModel, vm => vm.ShowIpAddress, vw => vw.CbxShowIpAddress.IsChecked).DisposeWith(d);
                this.Bind(ViewModel, vm => vm.ShowDisplayID, vw => vw.CbxShowDisplayID.IsChecked).DisposeWith(d);
                this.Bind(ViewModel, vm => vm.ShowMenu, vw => vw.CbxShowMenu.IsChecked).DisposeWith(d);
            });
        }
    }
}
