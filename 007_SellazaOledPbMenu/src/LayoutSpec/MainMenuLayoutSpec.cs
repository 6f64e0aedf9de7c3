/*
 * Adds the main menu's button width, height and margin to the shared LayoutSpec sizes, chosen by
 * the same screen mode test as the base class.
 */
using Sellaza.OledPbMenu.Constants;

namespace Sellaza.OledPbMenu.LayoutSpec
{
    public class MainMenuLayoutSpec:LayoutSpec
    {
        public int MainMenuButtonWidth { get; private set; }
        public int MainMenuButtonHeight { get; private set; }
        public int MainMenuButtonMargin { get; private set; }
        public MainMenuLayoutSpec(int screenMode):base(screenMode)
        {
            switch (screenMode)
            {
                case 2:
                    MainMenuButtonWidth = Screen256X64.MainMenuButtonWidth;
                    MainMenuButtonHeight = Screen256X64.MainMenuButtonHeight;
                    // In mode 2 the margin is read from the general ButtonMargin constant, while
                    // the default branch reads MainMenuButtonMargin.
                    MainMenuButtonMargin = Screen256X64.ButtonMargin;
                    break;
                default:
                    MainMenuButtonWidth = Screen200X64.MainMenuButtonWidth;
                    MainMenuButtonHeight = Screen200X64.MainMenuButtonHeight;
                    MainMenuButtonMargin = Screen200X64.MainMenuButtonMargin;
                    break;
            }
        }
    }
}
