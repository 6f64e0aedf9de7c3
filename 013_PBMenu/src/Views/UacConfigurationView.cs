/*
 * Shows the UAC options as a selectable list. Choices fills ItemSelection one way, and Value is
 * bound two-way to the selected item, so picking an entry updates the view model and a change to
 * Value moves the selection.
 */
using ReactiveUI;
using System.Reactive.Disposables;

using PB_Menu.ViewModels;

namespace PB_Menu.Views
{
    /// <summary>
    /// Interaction logic for UacConfigurationView.xaml
    /// </summary>
    public partial class UacConfigurationView : ReactiveUserControl<UacConfigurationViewModel>
    {
        #region Public Constructors

	    public UacConfigurationView()
        {
            InitializeComponent();

            this.WhenActivated(d =>
            {
                this.OneWayBind(this.ViewModel, 
                                vm => vm.Choices,
                                vw => vw.ItemSelection.ItemsSource)
                    .DisposeWith(d);

                this.Bind(this.ViewModel,
                          vm => vm.Value,
                          vw => vw.ItemSelection.SelectedItem)
                    .DisposeWith(d);
            });
        }

	    #endregion Public Constructors

    }

}
