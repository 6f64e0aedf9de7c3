/*
 * Shows a panel of machine information by one-way binding properties of an InfoSectionViewModel to
 * named controls: date, time, computer name, up to four network adapters, up to four drives and
 * four output lines. All bindings are created inside the WhenActivated block and are registered
 * with its CompositeDisposable, so they exist only while the view is active. Adapter and drive
 * controls are collapsed when their bound string is null or empty, so unused slots take no space.
 * The second drive's text turns brown when it reports exactly "Not accessible".
 */
using System;
using System.Reactive.Disposables;
using ReactiveUI;
using PB_Menu.ViewModels;
using PB_Menu.Util;

namespace PB_Menu.Views
{
    /// <summary>
    /// Interaction logic for InfoSectionView.xaml
    /// </summary>
    public partial class InfoSectionView : ReactiveUserControl<InfoSectionViewModel>
    {
        /// <summary>
        /// The constructor builds the visual tree and registers the activation block; no binding
        /// exists until the control is activated.
        /// </summary>
        public InfoSectionView()
        {
            // Must run before any binding is used, because it creates the named elements that the
            // binding expressions and the foreground capture refer to.
            InitializeComponent();
            // ReactiveUI runs this block on each activation and disposes everything added to d on
            // deactivation, so reactivating the control creates fresh bindings instead of stacking
            // duplicates.
            this.WhenActivated(
                (CompositeDisposable d) =>
                {
                    this.OneWayBind(ViewModel, vm => vm.Date, v => v.DateLabel.Text)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Time, v => v.TimeLabel.Content)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.ComputerName, v => v.ComputerName.Text)
                        .DisposeWith(d);
                    // Visibility of each adapter control follows its own string, so a name label
                    // can show while its IP box stays collapsed. For example, an empty
                    // Adapter1IpAddress gives Collapsed even when Adapter1Name is set.
                    this.OneWayBind(ViewModel, vm => vm.Adapter1Name, v => v.Adapter1Label.Visibility, v => string.IsNullOrEmpty(v) ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Adapter1IpAddress, v => v.Adapter1Ip.Visibility, v => string.IsNullOrEmpty(v) ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Adapter2Name, v => v.Adapter2Label.Visibility, v => string.IsNullOrEmpty(v) ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Adapter2IpAddress, v => v.Adapter2Ip.Visibility, v => string.IsNullOrEmpty(v) ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Adapter3Name, v => v.Adapter3Label.Visibility, v => string.IsNullOrEmpty(v) ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Adapter3IpAddress, v => v.Adapter3Ip.Visibility, v => string.IsNullOrEmpty(v) ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Adapter4Name, v => v.Adapter4Label.Visibility, v => string.IsNullOrEmpty(v) ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Adapter4IpAddress, v => v.Adapter4Ip.Visibility, v => string.IsNullOrEmpty(v) ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible)
                        .DisposeWith(d);
                    // These text bindings fill the same controls whose visibility was set above;
                    // the two bindings on each control are independent and read the same view
                    // model property.
                    this.OneWayBind(ViewModel, vm => vm.Adapter1Name, v => v.Adapter1Label.Text)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Adapter1IpAddress, v => v.Adapter1Ip.Text)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Adapter2Name, v => v.Adapter2Label.Text)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Adapter2IpAddress, v => v.Adapter2Ip.Text)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Adapter3Name, v => v.Adapter3Label.Text)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Adapter3IpAddress, v => v.Adapter3Ip.Text)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Adapter4Name, v => v.Adapter4Label.Text)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Adapter4IpAddress, v => v.Adapter4Ip.Text)
                        .DisposeWith(d);

                    // Drive value boxes collapse on a null or empty info string, so with only two
                    // drives filled, slots 3 and 4 disappear.
                    this.OneWayBind(ViewModel, vm => vm.Drive1Info, v => v.DiskSpace1.Visibility, v => string.IsNullOrEmpty(v) ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Drive2Info, v => v.DiskSpace2.Visibility, v => string.IsNullOrEmpty(v) ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Drive3Info, v => v.DiskSpace3.Visibility, v => string.IsNullOrEmpty(v) ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Drive4Info, v => v.DiskSpace4.Visibility, v => string.IsNullOrEmpty(v) ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible)
                        .DisposeWith(d);
                    // Drive labels are hidden by the name property, not by the info property, so a
                    // label and its value box can differ in visibility.
                    this.OneWayBind(ViewModel, vm => vm.Drive1Name, v => v.DiskSpaceLabel1.Visibility, v => string.IsNullOrEmpty(v) ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Drive2Name, v => v.DiskSpaceLabel2.Visibility, v => string.IsNullOrEmpty(v) ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Drive3Name, v => v.DiskSpaceLabel3.Visibility, v => string.IsNullOrEmpty(v) ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Drive4Name, v => v.DiskSpaceLabel4.Visibility, v => string.IsNullOrEmpty(v) ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible)
                        .DisposeWith(d);

                    // The brush is read from DiskSpace1 each time the block runs and is used as
                    // the normal colour for DiskSpace2, so any change to DiskSpace1's foreground
                    // in XAML also changes it.
                    var defaultForeground = DiskSpace1.Foreground;
                    // The match is a case-sensitive string comparison. "Not accessible" gives
                    // brown and any other value, including null, gives the captured brush. The
                    // null check keeps Equals from being called on null.
                    this.OneWayBind(ViewModel, vm => vm.Drive2Info, v => v.DiskSpace2.Foreground, v => (v != null && v.Equals("Not accessible")) ? System.Windows.Media.Brushes.Brown : defaultForeground)
                        .DisposeWith(d);
                    // The second drive's tooltip text comes from ContentPath, independent of the
                    // drive name and info strings.
                    this.OneWayBind(ViewModel, vm => vm.ContentPath, v => v.DiskSpace2TooltipTextBox.Text)
                        .DisposeWith(d);

                    // The value strings are shown exactly as the view model supplies them; no
                    // formatting happens here.
                    this.OneWayBind(ViewModel, vm => vm.Drive1Info, v => v.DiskSpace1.Text)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Drive2Info, v => v.DiskSpace2.Text)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Drive3Info, v => v.DiskSpace3.Text)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Drive4Info, v => v.DiskSpace4.Text)
                        .DisposeWith(d);
                    // The drive names are shown as given; the same properties also control the
                    // labels' visibility above.
                    this.OneWayBind(ViewModel, vm => vm.Drive1Name, v => v.DiskSpaceLabel1.Text)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Drive2Name, v => v.DiskSpaceLabel2.Text)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Drive3Name, v => v.DiskSpaceLabel3.Text)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Drive4Name, v => v.DiskSpaceLabel4.Text)
                        .DisposeWith(d);

                    // Output lines bind text only and have no visibility rule, so an empty output
                    // leaves its control visible but blank.
                    this.OneWayBind(ViewModel, vm => vm.Output1, v => v.Output1.Text)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Output2, v => v.Output2.Text)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Output3, v => v.Output3.Text)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Output4, v => v.Output4.Text)
                        .DisposeWith(d);
                }
            );
        }
    }
}
