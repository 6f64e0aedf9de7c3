/*
 * Picks the status page's font size and label width from the screen mode. Mode 2 uses the 256x64
 * constants, and any other value, including unknown ones, uses the 200x64 constants.
 */
using Sellaza.OledPbMenu.Constants;

namespace Sellaza.OledPbMenu.LayoutSpec
{
    /// <summary>
    /// Adds the status page's font size and label width for the chosen screen mode.
    /// </summary>
    internal class StatusPageLayoutSpec : LayoutSpec
    {
        public float StatusPageFontSize { get; private set; }
        public int StatusPageLabelWidth { get; private set; }
        /// <summary>
        /// The base constructor runs first with the same mode, so its sizes are set before these.
        /// </summary>
        public StatusPageLayoutSpec(int screenMode) : base(screenMode)
        {
            switch (screenMode)
            {
                case 2:
                    StatusPageFontSize = Screen256X64.StatusFontSize;
                    StatusPageLabelWidth = Screen256X64.StatusPageLabelWidth;
                    break;
                default:
                    StatusPageFontSize = Screen200X64.StatusFontSize;
                    StatusPageLabelWidth = Screen200X64.StatusPageLabelWidth;
                    break;
            }
        }
    }
}
