/*
 * Backs a dialog for saving a custom EDID. The user picks one of the supplied display
 * configurations and types a description, and the save command passes both to the callback the
 * caller supplied.
 */
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Linq;
using PB_Menu.Util.Models;
using ReactiveUI;

namespace PB_Menu.ViewModels
{
    public class AddCustomEdidViewModel : ReactiveObject
    {
        private DisplayConfigData? _selectedConfiguration;
        private string? _description;

        public string? Description
        {
            get => _description;
            set => this.RaiseAndSetIfChanged(ref _description, value);
        }

        public List<DisplayConfigData> DisplayConfigurations { get; }

        public DisplayConfigData? SelectedConfiguration
        {
            get => _selectedConfiguration;
            set => this.RaiseAndSetIfChanged(ref _selectedConfiguration, value);
        }
        
        public ReactiveCommand<Unit, Unit> SaveEdidCommand { get; }

        public AddCustomEdidViewModel(List<DisplayConfigData> displayConfigurations, Action<DisplayConfigData, string> saveEdid)
        {
            DisplayConfigurations = displayConfigurations;

            // Save is enabled only while a configuration is selected and the description is
            // neither null nor empty; whitespace-only text still passes. Results are observed on
            // the dispatcher so that command state changes reach the UI thread.
            IObservable<bool> canExecute = this.WhenAnyValue(x => x.SelectedConfiguration, x => x.Description, (item, description) => item is not null && !string.IsNullOrEmpty(description))
                .ObserveOnDispatcher();

            SaveEdidCommand = ReactiveCommand.Create(() =>
            {
                saveEdid(SelectedConfiguration, Description);
            }, canExecute);
        }
    }
}
