/*
 * Provides the label, value, IP label, list and combo list sizes for the manual network setup
 * page. These sit on top of the shared sizes, which the base LayoutSpec constructor has already
 * set by the time this switch runs.
 */
using Sellaza.OledPbMenu.Constants;

namespace Sellaza.OledPbMenu.LayoutSpec
{
    internal  class ManualNetworkSetupLayoutSpec : LayoutSpec
    {
        /// <summary>
        /// NetworkLabelHeight is separate from the base LabelHeight and is set only by this class.
        /// </summary>
        public int NetworkLabelWidth { get; private set; }
        public int NetworkLabelHeight { get; private set; }
        public int NetworkLabelValueWidth { get; private set; }
        public int NetworkIpLabelWidth { get; private set; }
        public int NetworkListWidth { get; private set; }
        public int NetworkControlHeight { get; private set; }
        public int NetworkComboListWidth { get; private set; }
        public ManualNetworkSetupLayoutSpec(int screenMode) : base(screenMode)
        {
            // Mode 2 uses Screen256X64 and every other mode uses Screen200X64.
            // NetworkComboListWidth and NetworkControlHeight read the same constants as
            // DnsGatewaySetupPageLayoutSpec, so both network pages get matching control sizes for
            // a given mode.
            switch (screenMode)
            {
                case 2:
                    NetworkLabelWidth = Screen256X64.NetworkLabelWidth;
                    NetworkLabelHeight = Screen256X64.NetworkLabelHeight;
                    NetworkLabelValueWidth = Screen256X64.NetworkLabelValueWidth;
                    NetworkIpLabelWidth = Screen256X64.NetworkIpLabelWidth;
                    NetworkListWidth = Screen256X64.NetworkListWidth;
                    NetworkComboListWidth = Screen256X64.NetworkComboListWidth;
                    NetworkControlHeight = Screen256X64.NetworkControlHeight;
                    break;
                default:
                    NetworkLabelWidth = Screen200X64.NetworkLabelWidth;
                    NetworkLabelHeight = Screen200X64.NetworkLabelHeight;
                    NetworkLabelValueWidth = Screen200X64.NetworkLabelValueWidth;
                    NetworkIpLabelWidth = Screen200X64.NetworkIpLabelWidth;
                    NetworkListWidth = Screen200X64.NetworkListWidth;
                    NetworkComboListWidth = Screen200X64.NetworkComboListWidth;
                    NetworkControlHeight = Screen200X64.NetworkControlHeight;
                    break;
            }
        }
    }
}
