/*
 * Exposes the test-pattern display options as bindable toggles, and each toggle writes its new
 * value straight into the menu configuration and then asks the test-pattern service to refresh the
 * pattern it last showed. The constructor copies the initial toggle states from the configuration.
 * When the taskbar is visible at construction, the overlay for the last pattern is shown, and
 * Dispose hides it again under the same taskbar check. A string command lets the view pick a
 * background by pattern name.
 */
using System;
using System.Reactive;
using Sellaza.Testpattern;
using PB_Menu.Util;
using PB_Menu.Util.ConfigProviders;
using ReactiveUI;

namespace PB_Menu.ViewModels
{
    public class TestPatternConfigurationViewModel : ReactiveObject, IConfigurationItemViewModel
    {
        private readonly TestPatternService _testPatternService;
        
        private readonly IPbMenuConfigProvider _config;
        private readonly TaskbarUtil _taskbar;
        private bool _showComputerName;
        private bool _showIpAddress;
        private bool _showDisplayID;
        private bool _showMenu;

        public bool ShowComputerName { 
            get => _showComputerName;
            set
            {
                // RaiseAndSetIfChanged only notifies on a real change, but the config write and
                // refresh below run on every set, even when the value is the same.
                this.RaiseAndSetIfChanged(ref _showComputerName, value);
                _config.ShowComputerName = value;
                _testPatternService.Refresh(_testPatternService.GetLastTestPatternId());
            }
        }
        public bool ShowIpAddress { 
            get => _showIpAddress;
            set
            {
                this.RaiseAndSetIfChanged(ref _showIpAddress, value);
                _config.ShowIpAddress = value;
                _testPatternService.Refresh(_testPatternService.GetLastTestPatternId());
            }
        }
        public bool ShowDisplayID { 
            get => _showDisplayID;
            set
            {
                this.RaiseAndSetIfChanged(ref _showDisplayID, value);
                _config.ShowDisplayID = value;
                _testPatternService.Refresh(_testPatternService.GetLastTestPatternId());
            }
        }
        public bool ShowMenu { 
            get => _showMenu;
            set
            {
                this.RaiseAndSetIfChanged(ref _showMenu, value);
                _config.MenuAboveTestPattern = value;
                _testPatternService.Refresh(_testPatternService.GetLastTestPatternId());
            }
        }
        public TestPatternConfigurationViewModel(
            IPbMenuConfigProvider config, 
            TestPatternService testPatternService,
            TaskbarUtil taskbar)
        {
            _testPatternService = testPatternService;
            _config = config;
            // Fields are assigned directly rather than through the properties, so building the
            // view model neither writes back to the configuration nor triggers a refresh.
            _showComputerName = config.ShowComputerName;
            _showDisplayID = config.ShowDisplayID;
            _showMenu = config.MenuAboveTestPattern;
            _showIpAddress = config.ShowIpAddress;
            _taskbar = taskbar;
            if (_taskbar.IsTaskBarVisible)
            {
                testPatternService.ShowTestPatternOverlay(testPatternService.GetLastTestPatternId());
            }

            ShowTestPatternCommand = ReactiveCommand.Create<string>(pattern =>
            {
                // Parsing ignores case. A name that matches no PatternKind member is dropped
                // without effect, while a match is passed to the service as its underlying byte
                // value.
                if (!Enum.TryParse<PatternKind>(pattern, true, out var kind))
                {
                    return;
                }
                
                testPatternService.SetBackground((byte)kind);
            });
        }

        public ReactiveCommand<string, Unit> ShowTestPatternCommand { get; }
        
        public void Dispose()
        {
            if (_taskbar.IsTaskBarVisible)
            {
                _testPatternService.HideTestPatternOverlay();
            }   
        }
    }
}
