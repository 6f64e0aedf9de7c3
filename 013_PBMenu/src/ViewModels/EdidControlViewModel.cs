/*
 * Backs the custom EDID list. It shows the provider's CustomEdids collection, removes the selected
 * entry, and opens one add window whose view model saves through SaveEDID. Both removing and
 * saving call the provider first and then edit the shown list.
 */
using PB_Menu.Util.Models;
using PB_Menu.Views;
using ReactiveUI;
using System.Collections.ObjectModel;
using System.Reactive;
using System.Windows;

namespace PB_Menu.ViewModels
{
    public class EdidControlViewModel : ReactiveObject
    {
        private readonly SystemStatusProvider _provider;
        private ObservableCollection<DisplayConfigData> _customEdidList;

        public ObservableCollection<DisplayConfigData> CustomEdidList
        {
            get => _customEdidList;
            private set => this.RaiseAndSetIfChanged(ref _customEdidList, value);
        }

        public EdidControlViewModel(SystemStatusProvider provider)
        {
            _provider = provider;
            // The list is the provider's own collection instance, so the Add and Remove calls
            // below act on that instance.
            CustomEdidList = provider.CustomEdids;
            AddEdidCommand = ReactiveCommand.Create(ShowAddEdidWindow);
            // SelectedEdid is read when the command runs, not when the command is created.
            RemoveEdidCommand = ReactiveCommand.Create(() => { RemoveEDID(SelectedEdid); });
        }

        private DisplayConfigData _selectedEdid;

        public ReactiveCommand<Unit, Unit> AddEdidCommand { get; }

        public ReactiveCommand<Unit, Unit> RemoveEdidCommand { get; }

        private void RemoveEDID(DisplayConfigData config)
        {
            if (config == null)
                return;

            // The entry is dropped from the list only when the provider reports success.
            if (_provider.RemoveEdid(config))
            {
                CustomEdidList.Remove(config);
            }
        }
        

        private void SaveEDID(DisplayConfigData config, string description)
        {
            // This method is passed to the add window's view model as a callback, and the config
            // is appended after the provider call without any check.
            _provider.SaveEdid(config, description);
            CustomEdidList.Add(config);
        }

        public DisplayConfigData SelectedEdid
        {
            get => _selectedEdid;
            set => this.RaiseAndSetIfChanged(ref _selectedEdid, value);
        }

        private AddCustomEdidView _addEdidWindow;

        /// <summary>
        /// Keeps at most one add window. A visible window is brought to the front and a hidden one
        /// is shown again. A window with no presentation source, as after Close, is rebuilt with a
        /// fresh EDID list, because a closed WPF window cannot be shown again.
        /// </summary>
        public void ShowAddEdidWindow()
        {
            if (_addEdidWindow == null)
            {
                _addEdidWindow = new AddCustomEdidView()
                {
                    ViewModel = new AddCustomEdidViewModel(_provider.GetEdids(), SaveEDID),
                    WindowStartupLocation = WindowStartupLocation.CenterScreen
                };
                _addEdidWindow.Show();
            }
            else
            {
                if (_addEdidWindow.IsVisible)
                {
                    _addEdidWindow.Activate();
                    return;
                }

                var presentationSource = PresentationSource.FromVisual(_addEdidWindow);
                if (presentationSource == null)
                {
                    _addEdidWindow = new AddCustomEdidView()
                    {
                        ViewModel = new AddCustomEdidViewModel(_provider.GetEdids(), SaveEDID),
                        WindowStartupLocation = WindowStartupLocation.CenterScreen
                    };
                }
                else
                {
                    _addEdidWindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                }

                _addEdidWindow.Show();
            }
        }
    }
}
