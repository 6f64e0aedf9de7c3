using System;
using Sellaza.Core.Models;
using Sellaza.OledPbMenu.Constants;
using Sellaza.OledPbMenu.Controls;
using Sellaza.OledPbMenu.Enums;

namespace Sellaza.OledPbMenu.Pages
{
    /// <summary>
    /// Version, domain and client/master choice, starting from the given mode info. Focus runs
    /// back, version, domain, mode, save.
    /// </summary>
    public class ModeSetupPage : ControlPage
    {
        public ModeSetupPage(int screenMode, string title, ModeInfo modeInfo, string[] versions, Action versionSelected,
            Action domainSelected, Action<int> setMasterMode, Func<bool> backHandler, Func<bool> saveHandler)
            : base(new LayoutSpec.LayoutSpec(screenMode), title, 1)
        {
            AddNav(Nav.back, backHandler);
            var labelWidth = screenMode == 2 ? Screen256X64.ModeLabelWidth : Screen200X64.ModeLabelWidth;
            AddRow(0, "VERSION", labelWidth, new PbList(versions, versionSelected)).ValueText = modeInfo.Version;
            AddRow(1, "DOMAIN", labelWidth, new PbList(Numbers(256), domainSelected)).ValueText = modeInfo.Domain;
            // Index 0 is client and 1 master, as SetMasterMode reads them.
            AddRow(2, "MODE", labelWidth, new PbRadioButtons(new[] { new PbCheckBox("CLIENT"), new PbCheckBox("MASTER") }, setMasterMode))
                .SelectedIndex = modeInfo.IsMaster ? 1 : 0;
            AddNav(Nav.select, saveHandler);
        }
    }
}
