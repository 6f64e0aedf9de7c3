/*
 * Drives the MODE section of the menu by keeping one focused page: the mode menu, a message page
 * or the mode setup page. Painting, navigation and presses are all forwarded to that page. Buttons
 * and list callbacks on those pages call back into private methods here, which swap FocusedPage
 * and raise the start, close, back or save handlers supplied by the owner. While setup is open,
 * the chosen version, domain and master flag live in private fields and become a ModeInfo only on
 * save.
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
    public class ModeManager:IPage
    {
        public IPage FocusedPage { get; set;}
        private readonly ISystemConfigProvider _configProvider;
        public int FocusIndex { get; set; } = 1;
        private readonly int _screenMode;
        private readonly Func<bool> _backHandler;
        private readonly Func<ModeInfo, bool> _saveHandler;
        private bool _isMaster;
        private string _version;
        private string _domain;
        private readonly Func<bool> _startHandler;
        private readonly Func<bool> _closeHandler;
        public ModeManager(ISystemConfigProvider configProvider, int screenMode, Func<bool> startHandler,
            Func<bool> closeHandler, Func<bool> backHandler, Func<ModeInfo, bool> saveHandler)
        {
            _screenMode = screenMode;
            _configProvider = configProvider;
            _backHandler = backHandler;
            _saveHandler = saveHandler;
            _startHandler = startHandler;
            _closeHandler = closeHandler;
            var pageOne = CreateModeMenuPage();
            pageOne.FocusIndex = FocusIndex;
            FocusedPage = pageOne;
        }

        public MenuPage CreateModeMenuPage()
        {
            var buttonList = new Dictionary<string, Func<bool>>
            {
                {"START PB", StartPB},
                {"CLOSE PB", ClosePB},
                {"SETUP", ModeSetupPressed}
            };
            return new MenuPage(_screenMode, "MODE", BackToMainMenu, buttonList);

        }

        private bool ClosePB()
        {
            _closeHandler.Invoke();
            return true;
        }

        private bool StartPB()
        {
            // Starting needs a version: when none is set, a message page is shown instead and the
            // start handler is not called.
            if (string.IsNullOrEmpty(_configProvider.GetCurrentVersion()))
            {
                FocusedPage = CreateMessagePage("Can't start without version. Please set Version first.");
                return true;
            }

            // When GetMode() is false and the version text contains "Manager" in any letter case,
            // starting is refused with a message; every other case calls the start handler. The
            // method returns true in all three cases.
            if (!_configProvider.GetMode() &&
                _configProvider.GetCurrentVersion().IndexOf("Manager", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                FocusedPage = CreateMessagePage("Client not Supported");
            }
            else
            {
                _startHandler.Invoke();
            }
            return true;
        }

        private MessagePage CreateMessagePage(string msg)
        {
            return new MessagePage(_screenMode, msg, BackFromMsg);
        }

        private bool BackFromMsg()
        {
            // Leaving a message builds a new mode menu page; unlike the other return paths, it
            // does not copy FocusIndex onto that page.
            FocusedPage = CreateModeMenuPage();
            return true;
        }
        private bool BackToMainMenu()
        {
            FocusedPage.FocusIndex = 1;
            _backHandler.Invoke();
            return true;
        }
        private bool ModeSetupPressed()
        {
            // Seeds the working fields from the stored mode info, so a save without edits writes
            // back the same version, domain and master flag.
            var modeInfo = _configProvider.GetCurrentModeInfo();
            _isMaster = modeInfo.IsMaster;
            _version = modeInfo.Version;
            _domain = modeInfo.Domain;
            FocusedPage = CreateModeSetupPage();
            FocusedPage.FocusIndex = FocusIndex;
            return true;
        }

        public ModeSetupPage CreateModeSetupPage()
        {
            var versions = _configProvider.GetAvailablePandorasBoxVersions();
            var modeInfo = _configProvider.GetCurrentModeInfo();
            return new ModeSetupPage(_screenMode, "MODE SETUP", modeInfo, versions, VersionSelected, DomainSelected, SetMasterMode, BackPressed, SaveMode);
        }

        private bool SaveMode()
        {
            // The saved ModeInfo is built only from the working fields. The save handler's result
            // is ignored and the mode menu is shown again.
            _saveHandler.Invoke(new ModeInfo() { Domain = _domain, Version = _version, IsMaster = _isMaster });
            FocusedPage = CreateModeMenuPage();
            FocusedPage.FocusIndex = FocusIndex;
            return true;
        }

        private void SetMasterMode(int index)
        {
            // Option 0 means not master; any other option index means master.
            _isMaster = index != 0;
        }

        private void VersionSelected()
        {
            // Relies on the focused control being the list that fired the callback; the cast
            // throws if focus is on a different kind of control.
            var pbList = (PbList)FocusedPage.GetFocusedControl();
            _version = pbList.ValueText;
        }

        private void DomainSelected()
        {
            var pbList = (PbList)FocusedPage.GetFocusedControl();
            _domain = pbList.ValueText;
        }

        private bool BackPressed()
        {
            var pageOne = CreateModeMenuPage();
            FocusedPage = pageOne;
            FocusedPage.FocusIndex = FocusIndex;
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
            // Called when the owner switches away, so the next visit opens on the mode menu with
            // the first button focused.
            FocusedPage = CreateModeMenuPage();
            FocusedPage.FocusIndex = 1;
        }
    }
}
