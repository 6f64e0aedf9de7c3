/*
 * Drives the settings screen by building a list of sections from the attributes on each
 * ConfigurationItemsEnum value. It also finds the concrete IConfigurationItemViewModel types
 * loaded in the app domain. Whenever the selected section changes, it disposes the previous
 * section view model and creates a new one for the selection. The chosen section's position is
 * reported back through a callback so the caller can restore it later, and the constructor starts
 * on the index it is given. Each section view model is built with the shared services and
 * callbacks it needs, all injected through the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PB_Menu.SystemOptimization;
using PB_Menu.Util;
using ReactiveUI;
using System.Reactive;
using System.Reactive.Linq;
using Sellaza.Core.Models;

namespace PB_Menu.ViewModels
{
    /// <summary>
    /// One entry of the section list; ViewModelName is matched against reflected type names to
    /// decide which view model to create.
    /// </summary>
    public class ConfigurationItem
    {
        public string Name { get; set; }
        public string ViewModelName { get; set; }
        public string ConfigurationType { get; set; }
    }
    
    public class ConfigurationViewModel : ReactiveObject
    {
        private readonly PbMenuConfigProvider _menuConfig;
        private readonly SystemStatusProvider _statusProvider;
        private readonly TestPatternService _testPatternService;
        private readonly Action<NetworkInfo> _reinitializePbAuto;
        private readonly Action<string> _openOptimizationWizardHelp;
        private readonly WidgetDesignerUtil _wdUtil;
        private readonly MystiqueUtil _mystiqueUtil;
        private readonly ConductorUtil _conductorUtil;
        private readonly VncServerUtil _vncUtil;
        private readonly DateTimeUtil _dateTimeUtil;
        private readonly TaskbarUtil _taskbar;
        private readonly PandorasBoxUtil _pbUtil;
        private readonly SystemOptimizationWizard _systemOptimizationWizard;
        /// <summary>
        /// Filled once in the constructor in enum declaration order, so indices here match the
        /// settings index passed in and reported back.
        /// </summary>
        public List<ConfigurationItem> ConfigurationItems { get; private set; }

        private ConfigurationItem _selectedItem;

        public ConfigurationItem SelectedItem
        {
            get => _selectedItem;
            set => this.RaiseAndSetIfChanged(ref _selectedItem, value);
        }

        /// <summary>
        /// Exposes the latest view model produced for SelectedItem; it is null before the first
        /// emission and whenever the selection has no matching type.
        /// </summary>
        private readonly ObservableAsPropertyHelper<IConfigurationItemViewModel> _selectedVm;

        public IConfigurationItemViewModel SelectedItemViewModel => _selectedVm?.Value;
        public ReactiveCommand<Unit, Unit> HideConfigurationCommand { get; }

        public ConfigurationViewModel(PbMenuConfigProvider menuConfig, SystemStatusProvider statusProvider, PandorasBoxUtil pbUtil, WidgetDesignerUtil wdUtil, MystiqueUtil mystiqueUtil, ConductorUtil conductorUtil, VncServerUtil vncUtil, DateTimeUtil dateTimeUtil, TaskbarUtil taskbar, TestPatternService testPatternService, string dataDirectoryPath, Action hideConfiguration, Action<NetworkInfo> reinitializePbAuto, Action<int> setSettingsIndex, int settingsIndex, Action<string> openOptimizationWizardHelp, SystemOptimizationWizard systemOptimizationWizard)
        {
            _menuConfig = menuConfig;
            _statusProvider = statusProvider;
            _testPatternService = testPatternService;
            _reinitializePbAuto = reinitializePbAuto;
            _wdUtil = wdUtil;
            _mystiqueUtil = mystiqueUtil;
            _conductorUtil = conductorUtil;
            _vncUtil = vncUtil;
            _dateTimeUtil = dateTimeUtil;
            _taskbar = taskbar;
            _pbUtil = pbUtil;
            ConfigurationItems = GetAllConfigurationItem();
            var configItemTypes = GetAllConfigurationTypes();
            // settingsIndex must be a valid position in ConfigurationItems or this indexing
            // throws. SelectedItem is set before the pipeline below subscribes, and WhenAnyValue
            // then emits this current value at once.
            SelectedItem = ConfigurationItems[settingsIndex];
            HideConfigurationCommand = ReactiveCommand.Create(hideConfiguration);
            _openOptimizationWizardHelp = openOptimizationWizardHelp;
            _systemOptimizationWizard = systemOptimizationWizard;
            
            _selectedVm = this.WhenAnyValue(p => p.SelectedItem)
                .Where(item => item is not null)
                .Select(item =>
                {
                    var matchedConfigItemType = configItemTypes.Find(x => x.Name.Equals(item.ViewModelName));
                    // Disposes the view model of the previous selection before replacing it. On
                    // the very first emission the helper has not been assigned yet, so there is
                    // nothing to dispose.
                    SelectedItemViewModel?.Dispose();

                    if (matchedConfigItemType == null)
                    {
                        // An unmatched selection resets the stored index to 0 and shows no section
                        // view model.
                        setSettingsIndex(default);
                        return default;
                    }

                    // FindIndex uses reference equality because ConfigurationItem does not
                    // override Equals. This finds the item because the selected item comes from
                    // the same list.
                    int index = ConfigurationItems.FindIndex(x => x.Equals(item));
                    setSettingsIndex(index);

                    // A type found by reflection but not listed in the switch below still yields
                    // null, after the index has already been reported.
                    return CreateConfigurationItemViewModel(matchedConfigItemType.Name);
                })
                .ObserveOnDispatcher().ToProperty(this, p => p.SelectedItemViewModel);
        }

        /// <summary>
        /// Maps a type name to a new instance, passing each one only the services it uses; unknown
        /// names return null.
        /// </summary>
        private IConfigurationItemViewModel? CreateConfigurationItemViewModel(string type)
        {
            return type switch
            {
                "CustomAppConfigurationViewModel" => new CustomAppConfigurationViewModel(_menuConfig),
                "DateTimeConfigurationViewModel" => new DateTimeConfigurationViewModel(_dateTimeUtil),
                "WpfDisplayConfigurationViewModel" => new WpfDisplayConfigurationViewModel(_statusProvider), 
                "InfoSectionConfigurationViewModel" => new InfoSectionConfigurationViewModel(_menuConfig, _statusProvider.NetworkAdapters, _statusProvider.DiskDriveSizeInfos, _reinitializePbAuto),
                "NetworkConfigurationViewModel" => new NetworkConfigurationViewModel(_statusProvider),
                "PandorasBoxConfigurationViewModel" => new PandorasBoxConfigurationViewModel(_menuConfig, _pbUtil),
                "RaidControllerViewModel" => new RaidControllerViewModel(),
                "TestPatternConfigurationViewModel" => new TestPatternConfigurationViewModel(_menuConfig, _testPatternService, _taskbar),
                "WidgetDesignerConfigurationViewModel" => new WidgetDesignerConfigurationViewModel(_menuConfig, _wdUtil),
                "MystiqueConfigurationViewModel" => new MystiqueConfigurationViewModel(_menuConfig, _mystiqueUtil),
                "ConductorConfigurationViewModel" => new ConductorConfigurationViewModel(_menuConfig, _conductorUtil),
                "MiscConfigurationViewModel" => new MiscConfigurationViewModel(_menuConfig, _vncUtil),
                "WindowsGeneralConfigurationViewModel" => new WindowsGeneralConfigurationViewModel(_menuConfig, _openOptimizationWizardHelp, _systemOptimizationWizard),
                "WindowsFirewallConfigurationViewModel" => new WindowsFirewallConfigurationViewModel(_menuConfig),
                _ => default
            };
        }

        /// <summary>
        /// Scans every type of every loaded assembly for concrete implementations of
        /// IConfigurationItemViewModel; only types in assemblies already loaded when this runs can
        /// match.
        /// </summary>
        public List<Type> GetAllConfigurationTypes()
        {
            return AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(x => x.GetTypes())
                .Where(x => typeof(IConfigurationItemViewModel).IsAssignableFrom(x) && !x.IsInterface && !x.IsAbstract).ToList();
        }
        
        /// <summary>
        /// Each enum field must carry a ConfigurationItemAttribute, otherwise the cast gives null
        /// and reading DisplayName throws. The section heading is the attribute's ConfigurationType
        /// with " Settings" appended, so "Network" becomes "Network Settings".
        /// </summary>
        public List<ConfigurationItem> GetAllConfigurationItem()
        {
            var configurationDescriptions = new List<ConfigurationItem>();

            var configurationItems = Enum.GetValues(typeof(ConfigurationItemsEnum));
            foreach (ConfigurationItemsEnum item in configurationItems)
            {
                var configItemAttribute = item.GetType().GetField(item.ToString()).GetCustomAttributes(typeof(ConfigurationItemAttribute), false).SingleOrDefault() as ConfigurationItemAttribute;
                configurationDescriptions.Add(new ConfigurationItem
                {
                    Name = configItemAttribute.DisplayName,
                    ViewModelName = configItemAttribute.ViewModelName,
                    ConfigurationType = configItemAttribute.ConfigurationType + " Settings"
                });
            }

            return configurationDescriptions;
        }
    }
}
