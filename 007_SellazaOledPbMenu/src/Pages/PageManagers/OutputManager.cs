/*
 * Runs the OUTPUT section: a menu with SETUP and RESET, and a setup page for resolution and mosaic
 * mode. Opening setup initializes the output config and loads its current OutputInfo into a
 * working copy. The page's callbacks change that copy. Only SetOutputResolution passes the
 * resolution and mosaic flag to the config and calls the save handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Sellaza.Core.Models;
using Sellaza.OledPbMenu.Controls;
using Sellaza.OledPbMenu.Interfaces;
using Sellaza.OledPbMenu.SysConfigInterface;

namespace Sellaza.OledPbMenu.Pages.PageManagers
{
    public class OutputManager : IPage
    {
        public IPage FocusedPage { get; set; }
        private readonly int _screenMode;
        private readonly IOutputConfig _outputConfig;
        private OutputInfo _currentsessionInfo;
        private readonly Func<bool> _backHandler;
        private readonly Func<bool> _saveHandler;
        private readonly Func<bool> _resetHandler;
        protected bool IsMosaic;
        public int FocusIndex { get; set; } = 1;
        public OutputManager(IOutputConfig config, int screenMode, Func<bool> backHandler, Func<bool> saveHandler, Func<bool> resetHandeler)
        {
            _screenMode = screenMode;
            _outputConfig = config;
            _currentsessionInfo = new OutputInfo();
            _backHandler = backHandler;
            _saveHandler = saveHandler;
            _resetHandler = resetHandeler;

            var page = CreateOutputMenuPage();
            FocusedPage = page;
        }

        public MenuPage CreateOutputMenuPage()
        {
            var pageLabel = "OUTPUT";
            var list = new Dictionary<string, Func<bool>>
            {
                {"SETUP", OutPutSetupPressed},
                {"RESET",()=>_resetHandler.Invoke()}
            };
            return new MenuPage(_screenMode, pageLabel, BacktoMainMenu, list);
        }
        public OutputSetupPage CreateOutputSetupPage()
        {
            var title = "OUTPUT";
            var field = "RESOLUTION";
            // Initialization runs before the current info is read, so each visit to setup starts
            // from the config's present state rather than from earlier unsaved edits.
            _outputConfig.InitializeOutputConfig();
            _currentsessionInfo = _outputConfig.GetCurrentOutputInfo();
            _outputConfig.GetAllAvailableResolutions();
            _outputConfig.GetOutputPorts();
            return new OutputSetupPage(_screenMode, title,
                    field, _currentsessionInfo, _outputConfig.GetAllAvailableResolutions(), _outputConfig.GetOutputPorts(),
                    SetMosaicMode, SetOutputResolution, BackPressed, ResolutionSelection);

        }

        private bool BacktoMainMenu()
        {
            FocusedPage.FocusIndex = 1;
            _backHandler.Invoke();
            return true;
        }

        private void SetMosaicMode(int index)
        {
            // Option 0 turns mosaic on; any other option turns it off.
            if (index == 0)
            {
                _currentsessionInfo.IsMosaic = true;
            }
            else
            {
                _currentsessionInfo.IsMosaic = false;
            }
        }

        private bool OutPutSetupPressed()
        {
            var page = CreateOutputSetupPage();
            FocusedPage = page;
            return true;
        }

        private bool BackPressed()
        {
            // Going back builds a fresh menu page without saving; the working copy keeps its edits
            // until the next setup visit reloads it.
            var page = CreateOutputMenuPage();
            FocusedPage = page;
            return true;
        }

        private void ResolutionSelection()
        {
            // The focused control must be the resolution list; the chosen text is stored and the
            // info is marked as updated.
            var list = (PbList)FocusedPage.GetFocusedControl();
            _currentsessionInfo.Resolution = list.ValueText;
            _currentsessionInfo.IsUpdated = true;
        }


        private bool SetOutputResolution()
        {
            // Only the resolution and mosaic flag are passed on; afterwards the menu page is shown
            // again.
            _outputConfig.SetCurrentOutputInfo(_currentsessionInfo.Resolution, _currentsessionInfo.IsMosaic);
            _saveHandler.Invoke();
            FocusedPage = CreateOutputMenuPage();
            return true;
        }

        public Bitmap Paint()
        {
            return FocusedPage.Paint();
        }

        public bool LeftNavigation()
        {
            return FocusedPage.LeftNavigation();
        }

        public bool RightNavigation()
        {
            return FocusedPage.RightNavigation();
        }

        public bool Press()
        {
            return FocusedPage.Press();
        }

        public IControlable GetFocusedControl()
        {
            return FocusedPage.GetFocusedControl();
        }

        public void ResetPage()
        {
            // Resets so the next visit starts on the menu's first button.
            FocusedPage = CreateOutputMenuPage();
            FocusedPage.FocusIndex = 1;
        }
    }
}
