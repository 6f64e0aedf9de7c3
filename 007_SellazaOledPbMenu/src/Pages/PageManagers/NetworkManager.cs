/*
 * Runs the NETWORK section: a menu with one button per connected adapter, and a setup page for
 * editing the chosen adapter's DHCP flag, IP octets and subnet. Edits go into one working
 * NetworkInfo, which is refilled from the adapter's current settings each time an adapter is
 * picked. Saving stores that object as the config's current info and in the adapter's slot, then
 * calls the save handler. Painting, navigation and presses go to whichever page is focused.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using Sellaza.Core.Models;
using Sellaza.OledPbMenu.Controls;
using Sellaza.OledPbMenu.Interfaces;
using Sellaza.OledPbMenu.SysConfigInterface;

namespace Sellaza.OledPbMenu.Pages.PageManagers
{
    public class NetworkManager:IPage
    {
        public IPage FocusedPage { get; set; }
        private readonly int _screenMode;
        private int _index;
        public int FocusIndex { get; set; } = 1;
        private readonly INetworkConfig _networkConfig;
        private readonly NetworkInfo _currentsessionInfo;
        private IPAddress _ip;
        private readonly Func<bool> _backHandler;
        private readonly Func<bool> _saveHandler;
        public NetworkManager(INetworkConfig config,int screenMode, Func<bool> backHandler, Func<bool> saveHandler)
        {
            // -1 means no adapter has been picked yet. NetworkSelected sets the real index, and
            // SaveNetworkInfo uses it as the slot to write.
            _index = -1;
            _screenMode = screenMode;
            _currentsessionInfo = new NetworkInfo(IPAddress.Parse("0.0.0.0"), IPAddress.Parse("0.0.0.0"), IPAddress.Parse("0.0.0.0"),
                IPAddress.Parse("0.0.0.0"),false,"","","",false,0L);
            _ip = _currentsessionInfo.IpAddress;
            _networkConfig = config;
            _backHandler = backHandler;
            _saveHandler = saveHandler;

            var pageOne = CreateNetworkMenuPage();
            FocusedPage = pageOne;
        }

        private MenuPage CreateNetworkMenuPage()
        {
            // Each call fixes its own index for the returned delegate, so a button selects the
            // adapter at its position in NetworkInfos, not its position in the menu.
            Func<bool> NetworkSelection(int index)
            {
                return () => NetworkSelected(index);
            }

            var pageLabel = "NETWORK";

            var buttonList = new Dictionary<string, Func<bool>>();
            var networkInfos = _networkConfig.NetworkInfos ?? new NetworkInfo[0];
            for (var index = 0; index < networkInfos.Length; index++)
            {
                // Only connected adapters get a button. The adapter name is the dictionary key, so
                // two connected adapters with the same name make Dictionary.Add throw.
                if (networkInfos[index].IsConnected)
                {
                    buttonList.Add(networkInfos[index].AdapterName, NetworkSelection(index));
                }
            }
            return new MenuPage(_screenMode, pageLabel, BacktoMainMenu, buttonList);
        }

        private bool BacktoMainMenu()
        {
            FocusedPage.FocusIndex = 1;
            _backHandler.Invoke();
            return true;
        }


        private NetworkSetupPage CreateNetworkSetupPage(string adapterName, IPAddress ip, IPAddress subnet, bool isDhcp)
        {
            _currentsessionInfo.AdapterName = adapterName;
            _currentsessionInfo.IsDHCP = isDhcp;
            _currentsessionInfo.SubnetMask = subnet;
            // A null IP is replaced by a fixed fallback address, so the page always has four
            // octets to show and edit.
            _currentsessionInfo.IpAddress = ip == null ? IPAddress.Parse("2.0.0.1") : ip;
            var pageLabel = "NETWORK SETUP";
            var ipField = "IP : ";
            var subnetField = "SM : ";
            return new NetworkSetupPage(_screenMode, pageLabel, ipField, subnetField, isDhcp, _currentsessionInfo.IpAddress.ToString(), subnet.ToString(),
                NetworkSetupBackPressed, SetStaticIp, SetIp, SubnetSelected,
                SaveNetworkInfo);
        }

        private void SetStaticIp(int index)
        {
            // Option 0 selects a static address; any other option turns DHCP on.
            _currentsessionInfo.IsDHCP = index == 0 ? false : true;
        }

        private bool SaveNetworkInfo()
        {
            _networkConfig.CurrentNetworkInfo = _currentsessionInfo;
            _networkConfig.NetworkInfos[_index] = _currentsessionInfo;
            _saveHandler.Invoke();
            FocusedPage = CreateNetworkMenuPage();
            return true;
        }

        private void SubnetSelected()
        {
            var pbList = (PbList)FocusedPage.GetFocusedControl();
            if (pbList.ValueText.Equals("8"))
            {
                _currentsessionInfo.SubnetMask = IPAddress.Parse("255.0.0.0");
                return;
            }

            if (pbList.ValueText.Equals("16"))
            {
                _currentsessionInfo.SubnetMask = IPAddress.Parse("255.255.0.0");
                return;
            }

            if (pbList.ValueText.Equals("24"))
            {
                _currentsessionInfo.SubnetMask = IPAddress.Parse("255.255.255.0");
                return;
            }
            _currentsessionInfo.SubnetMask = IPAddress.Parse("0.0.0.0");
        }

        private void SetIp(int index)
        {
            var pbList = (PbList)FocusedPage.GetFocusedControl();
            _ip = _currentsessionInfo.IpAddress;
            string[] ipAdd = _ip.ToString().Split('.');
            ipAdd[index] = pbList.ValueText;

            _ip = IPAddress.Parse(ipAdd[0] + "." + ipAdd[1] + "." + ipAdd[2] + "." + ipAdd[3]);
            _currentsessionInfo.IpAddress = _ip;
        }

        private bool NetworkSetupBackPressed()
        {

            FocusedPage = CreateNetworkMenuPage();
            FocusedPage.FocusIndex = 1;
            return true;
        }

        private bool NetworkSelected(int index)
        {
            _index = index;
            // Refreshes the config's current info for the chosen adapter and builds the setup page
            // from it, which also resets the working copy's fields.
            _networkConfig.CurrentNetworkInfo = _networkConfig.GetCurrentAdapterInfo(_index);
            FocusedPage = CreateNetworkSetupPage(_networkConfig.CurrentNetworkInfo.AdapterName,
                _networkConfig.CurrentNetworkInfo.IpAddress, _networkConfig.CurrentNetworkInfo.SubnetMask,
                _networkConfig.CurrentNetworkInfo.IsDHCP);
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
            // Lets the next visit open on the adapter list with the first button focused.
            FocusedPage = CreateNetworkMenuPage();
            FocusedPage.FocusIndex = 1;
        }
    }
}
