using System;
using System.Collections.Generic;
using System.Drawing;
using Sellaza.OledPbMenu.Constants;
using Sellaza.OledPbMenu.Controls;
using Sellaza.OledPbMenu.Enums;

namespace Sellaza.OledPbMenu.Pages
{
    /// <summary>
    /// A titled list of buttons with a back button. Focus 0 is back and the buttons follow in the
    /// dictionary's order; MenuCount.MenuItemPerPage of them show at a time.
    /// </summary>
    public class MenuPage : ControlPage
    {
        private readonly List<PbLabel> _items = new List<PbLabel>();

        public MenuPage(int screenMode, string title, Func<bool> backHandler, Dictionary<string, Func<bool>> buttons)
            : base(new LayoutSpec.LayoutSpec(screenMode), title, 1)
        {
            AddNav(Nav.back, backHandler);
            foreach (var button in buttons)
            {
                _items.Add(Add(new PbLabel(button.Key, button.Value), Rectangle.Empty));
            }
        }

        private protected override void Arrange()
        {
            // Items scroll by whole screens: focus on item 3 or 4 shows items 3 and 4.
            var first = Math.Max(0, FocusIndex - 1) / MenuCount.MenuItemPerPage * MenuCount.MenuItemPerPage;
            var x = Spec.NavButtonWidth + Spec.Padding;
            for (var i = 0; i < _items.Count; i++)
            {
                var row = i - first;
                Place(_items[i], row < 0 || row >= MenuCount.MenuItemPerPage
                    ? Rectangle.Empty
                    : new Rectangle(x, Spec.NavButtonHeight + Spec.SmallPadding + row * (Spec.MenuButtonHeight + Spec.SmallPadding),
                        Spec.ScreenWidth - x - Spec.Padding, Spec.MenuButtonHeight));
            }
        }
    }
}
