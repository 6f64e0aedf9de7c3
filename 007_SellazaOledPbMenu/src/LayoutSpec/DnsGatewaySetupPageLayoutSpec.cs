/*
 * Supplies the gateway label, combo list, control height and DNS button sizes for the DNS and
 * gateway setup page, on top of the shared sizes the base LayoutSpec constructor sets first.
 */
using Sellaza.OledPbMenu.Constants;

namespace Sellaza.OledPbMenu.LayoutSpec
{
    public class DnsGatewaySetupPageLayoutSpec:LayoutSpec
    {
        public int NetworkGatewayLabelWidth { get; private set; }
        public int NetworkComboListWidth { get; private set; }
        public int NetworkControlHeight { get; private set; }
        public int DNSButtonWidth { get;private set; }

        public DnsGatewaySetupPageLayoutSpec(int screenMode):base(screenMode)
        {
            // Mode 2 takes every value from Screen256X64; any other mode number, known or not,
            // falls back to Screen200X64, so these sizes are always filled.
            switch (screenMode)
            {
                case 2:
                    NetworkGatewayLabelWidth = Screen256X64.NetworkGatewayLabelWidth;
                    NetworkComboListWidth = Screen256X64.NetworkComboListWidth;
                    NetworkControlHeight = Screen256X64.NetworkControlHeight;
                    DNSButtonWidth=Screen256X64.DnsButtonWidth;
                    break;
                default:
                    NetworkGatewayLabelWidth = Screen200X64.NetworkGatewayLabelWidth;
                    NetworkComboListWidth = Screen200X64.NetworkComboListWidth;
                    NetworkControlHeight = Screen200X64.NetworkControlHeight;
                    DNSButtonWidth = Screen200X64.DnsButtonWidth;
                    break;
            }
        }
    }
}
