/*
 * Builds the adapter page from strings: the dotted IP is split into four octet lists, and the
 * subnet mask is reduced to a prefix length. The addressing radio buttons and the five address
 * lists are kept in fields so that Arrange can enable the lists only while index 0, static, is
 * selected.
 */
using System;
using System.Linq;
using System.Net;
using Sellaza.OledPbMenu.Controls;
using Sellaza.OledPbMenu.Enums;
using Sellaza.OledPbMenu.LayoutSpec;

namespace Sellaza.OledPbMenu.Pages
{
    /// <summary>
    /// Static or DHCP addressing, the four address octets and the subnet prefix of one adapter.
    /// The address fields take focus only while static is chosen. Focus runs back, addressing,
    /// octets 1-4, subnet, save.
    /// </summary>
    public class NetworkSetupPage : ControlPage
    {
        private readonly PbRadioButtons _addressing;
        private readonly PbList[] _addressFields;

        public NetworkSetupPage(int screenMode, string title, string ipField, string subnetField, bool isDhcp, string ip, string subnet,
            Func<bool> backHandler, Action<int> setStaticIp, Action<int> setIp, Action subnetSelected, Func<bool> saveHandler)
            : this(new ManualNetworkSetupLayoutSpec(screenMode), title, ipField, subnetField, isDhcp, ip, subnet, backHandler, setStaticIp,
                setIp, subnetSelected, saveHandler)
        {
        }

        private NetworkSetupPage(ManualNetworkSetupLayoutSpec spec, string title, string ipField, string subnetField, bool isDhcp, string ip,
            string subnet, Func<bool> backHandler, Action<int> setStaticIp, Action<int> setIp, Action subnetSelected, Func<bool> saveHandler)
            : base(spec, title, 1)
        {
            AddNav(Nav.back, backHandler);
            // Index 0 is static and 1 DHCP, as SetStaticIp reads them.
            _addressing = Add(new PbRadioButtons(new[] { new PbCheckBox("STATIC"), new PbCheckBox("DHCP") }, setStaticIp),
                Row(0, 0, spec.ScreenWidth - spec.Padding));
            _addressing.SelectedIndex = isDhcp ? 1 : 0;

            Add(new PbLabel(ipField), Row(1, 0, spec.NetworkIpLabelWidth));
            // ip needs at least four dot-separated parts, since octets 0 to 3 are read below.
            var octets = ip.Split('.');
            // Slots 0 to 3 hold the octet lists and slot 4 the prefix list, so Arrange switches
            // all five together.
            _addressFields = new PbList[5];
            for (var i = 0; i < 4; i++)
            {
                // Copying the loop variable gives each callback its own octet number, 0 to 3;
                // capturing i directly would hand every callback the final value 4.
                var octet = i;
                _addressFields[i] = Add(new PbList(Numbers(256), () => setIp(octet)) { ValueText = octets[i] },
                    Row(1, spec.NetworkIpLabelWidth + i * (spec.NetworkListWidth + spec.SmallPadding), spec.NetworkListWidth));
            }

            Add(new PbLabel(subnetField), Row(2, 0, spec.NetworkIpLabelWidth));
            var prefix = IPAddress.Parse(subnet).GetAddressBytes().Sum(b => Convert.ToString(b, 2).Count(c => c == '1'));
            _addressFields[4] = Add(new PbList(new[] { "8", "16", "24" }, subnetSelected) { ValueText = prefix.ToString() },
                Row(2, spec.NetworkIpLabelWidth, spec.NetworkComboListWidth));
            AddNav(Nav.select, saveHandler);
        }

        private protected override void Arrange()
        {
            foreach (var field in _addressFields)
            {
                // Any selection other than index 0, including DHCP, disables all five address
                // lists.
                field.IsEnabled = _addressing.SelectedIndex == 0;
            }
        }
    }
}
