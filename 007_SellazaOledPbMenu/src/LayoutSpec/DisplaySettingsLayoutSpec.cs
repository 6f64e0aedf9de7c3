/*
 * Holds the label width for the display settings page, picked by screen mode after the LayoutSpec
 * base constructor has already set the shared sizes.
 */
using Sellaza.OledPbMenu.Constants;

namespace Sellaza.OledPbMenu.LayoutSpec
{
    internal class DisplaySettingsLayoutSpec : LayoutSpec
    {
        public int DisplayLabelWidth { get; private set; }
        public DisplaySettingsLayoutSpec(int screenMode) : base(screenMode)
        {
            switch (screenMode)
            {
                case 2:
                    DisplayLabelWidth = Screen256X64.DisplayLabelWidth;
                    break;
                default:
                    DisplayLabelWidth = Screen200X64.DisplayLabelWidth;
                    break;
            }
        }
    }
}
