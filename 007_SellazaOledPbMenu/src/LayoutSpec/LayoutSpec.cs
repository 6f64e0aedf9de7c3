/*
 * Turns a screen mode number into the pixel sizes, font sizes and paddings that pages use when
 * drawing into a bitmap. The constructor copies one set of constants from Screen256X64 or
 * Screen200X64. Each page-specific subclass runs this constructor first and then picks its own
 * extra sizes by the same mode test. All properties here have public setters, so a caller can
 * still change a value after construction.
 */
using Sellaza.OledPbMenu.Constants;

namespace Sellaza.OledPbMenu.LayoutSpec
{
    public class LayoutSpec
    {
        public int ScreenWidth { get; set; }
        public int ScreenHeight { get; set; }
        public float FontSize { get; set; }
        public float ListFontSize { get; set; }
        public float HeaderFontSize { get; set; }
        public int MenuButtonHeight { get; set; }
        public int LabelHeight { get; set; }
        public int Padding { get; set; }
        public int SmallPadding { get; set; }
        public int BigPadding { get; set; }
        public int NavButtonWidth { get; set; }
        public int NavButtonHeight { get; set; }
        public int SliderWidth { get; set; }
        public int SliderHeight { get; set; }
        public int RadioButtonRadius { get; set; }
        public LayoutSpec(int screenMode)
        {
            // Only mode 2 selects the 256-wide constants; every other value, such as 0, 1 or a
            // negative number, selects the 200-wide set, so an unknown mode never raises an error.
            switch (screenMode)
            {
                case 2:
                    ScreenWidth = Screen256X64.ScreenWidth;
                    ScreenHeight = Screen256X64.ScreenHeight;
                    HeaderFontSize = Screen256X64.HeaderFontSize;
                    FontSize = Screen256X64.FontSize;
                    ListFontSize = Screen256X64.ListFontSize;
                    MenuButtonHeight = Screen256X64.MenuButtonHeight;
                    LabelHeight = Screen256X64.LabelHeight;
                    BigPadding = Screen256X64.BigPadding;
                    Padding = Screen256X64.Padding;
                    SmallPadding = Screen256X64.SmallPadding;
                    NavButtonWidth = Screen256X64.NavButtonWidth;
                    // NavButtonHeight is read from the MenuNavHeight constant, not from a constant
                    // of the same name; the default branch uses the same mapping.
                    NavButtonHeight = Screen256X64.MenuNavHeight;
                    SliderWidth = Screen256X64.SliderWidth;
                    SliderHeight = Screen256X64.SliderHeight;
                    RadioButtonRadius = Screen256X64.RadioButtonRadius;
                    break;
                default:
                    ScreenWidth = Screen200X64.ScreenWidth;
                    ScreenHeight = Screen200X64.ScreenHeight;
                    HeaderFontSize = Screen200X64.HeaderFontSize;
                    FontSize = Screen200X64.FontSize;
                    ListFontSize = Screen200X64.ListFontSize;
                    MenuButtonHeight = Screen200X64.MenuButtonHeight;
                    LabelHeight = Screen200X64.LabelHeight;
                    BigPadding = Screen200X64.BigPadding;
                    Padding = Screen200X64.Padding;
                    SmallPadding = Screen200X64.SmallPadding;
                    NavButtonWidth = Screen200X64.NavButtonWidth;
                    NavButtonHeight = Screen200X64.MenuNavHeight;
                    SliderWidth = Screen200X64.SliderWidth;
                    SliderHeight = Screen200X64.SliderHeight;
                    RadioButtonRadius = Screen200X64.RadioButtonRadius;
                    break;
            }
        }
    }
}
