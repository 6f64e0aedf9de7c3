/*
 * Centres the message text over a centred OK button that sits SmallPadding above the bottom edge;
 * the text takes all the height above the button.
 */
using System;
using System.Drawing;
using Sellaza.OledPbMenu.Constants;
using Sellaza.OledPbMenu.Controls;

namespace Sellaza.OledPbMenu.Pages
{
    /// <summary>
    /// A message with one OK button that runs the back handler.
    /// </summary>
    public class MessagePage : ControlPage
    {
        public MessagePage(int screenMode, string message, Func<bool> backHandler)
            : base(new LayoutSpec.LayoutSpec(screenMode), "", 0)
        {
            // Screen mode 2 takes the 256-wide constants, and every other mode falls back to the
            // 200-wide ones.
            var textWidth = screenMode == 2 ? Screen256X64.MessageTextWidth : Screen200X64.MessageTextWidth;
            var buttonWidth = screenMode == 2 ? Screen256X64.MessageButtonWidth : Screen200X64.MessageButtonWidth;
            var buttonY = Spec.ScreenHeight - Spec.MenuButtonHeight - Spec.SmallPadding;
            Add(new PbLabel(message), new Rectangle((Spec.ScreenWidth - textWidth) / 2, 0, textWidth, buttonY - Spec.SmallPadding));
            Add(new PbLabel("OK", backHandler),
                new Rectangle((Spec.ScreenWidth - buttonWidth) / 2, buttonY, buttonWidth, Spec.MenuButtonHeight));
        }
    }
}
