/*
 * Lays out one button per dictionary entry, filling a grid left to right and then downward,
 * starting LabelHeight from the top. The public constructor builds the layout spec so the private
 * one can use the same spec for both the base call and the positions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Sellaza.OledPbMenu.Controls;
using Sellaza.OledPbMenu.LayoutSpec;

namespace Sellaza.OledPbMenu.Pages
{
    /// <summary>
    /// The main menu: one button per page, row by row in a grid of as many columns as fit.
    /// </summary>
    public class MainMenuPage : ControlPage
    {
        public MainMenuPage(int screenMode, string title, Dictionary<string, Func<bool>> pages)
            : this(new MainMenuLayoutSpec(screenMode), title, pages)
        {
        }

        private MainMenuPage(MainMenuLayoutSpec spec, string title, Dictionary<string, Func<bool>> pages)
            : base(spec, title, 0, spec.MainMenuButtonMargin)
        {
            // Whole columns that fit the screen; this must be at least 1, or the modulo below
            // divides by zero.
            var columns = spec.ScreenWidth / (spec.MainMenuButtonWidth + spec.MainMenuButtonMargin);
            var index = 0;
            foreach (var page in pages)
            {
                // The column is index % columns and the row is index / columns: with 4 columns,
                // entry 5 sits in column 1 of row 1.
                var x = spec.MainMenuButtonMargin + index % columns * (spec.MainMenuButtonWidth + spec.MainMenuButtonMargin);
                var y = spec.LabelHeight + index / columns * (spec.MainMenuButtonHeight + spec.SmallPadding);
                Add(new PbLabel(page.Key, page.Value), new Rectangle(x, y, spec.MainMenuButtonWidth, spec.MainMenuButtonHeight));
                index++;
            }
        }
    }
}
