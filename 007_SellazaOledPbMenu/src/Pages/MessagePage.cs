using System;
using System.Drawing;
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
            var buttonY = Spec.ScreenHeight - Spec.MenuButtonHeight - Spec.SmallPadding;
            Add(new PbLabel(message), new Rectangle(Spec.Padding, 0, Spec.ScreenWidth - 2 * Spec.Padding, buttonY - Spec.SmallPadding));
            Add(new PbLabel("OK", backHandler),
                new Rectangle(Spec.ScreenWidth * 3 / 8, buttonY, Spec.ScreenWidth / 4, Spec.MenuButtonHeight));
        }
    }
}
