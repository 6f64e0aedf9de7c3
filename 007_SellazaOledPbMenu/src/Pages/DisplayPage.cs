/*
 * Builds a back button, a brightness label and a 0 to 100 slider on the second row below the
 * title. The slider starts at the stored brightness. Its callback copies the slider value into the
 * settings and returns whatever setDisplaySettings returns.
 */
using System;
using Sellaza.OledPbMenu.Controls;
using Sellaza.OledPbMenu.Enums;
using Sellaza.OledPbMenu.LayoutSpec;
using Sellaza.OledPbMenu.SysConfigInterface;

namespace Sellaza.OledPbMenu.Pages
{
    /// <summary>
    /// Panel brightness on a slider from 0 to 100; each change is applied at once.
    /// </summary>
    public class DisplayPage : ControlPage
    {
        public DisplayPage(IDisplaySettings settings, int screenMode, string title, string brightnessField, Func<bool> backHandler,
            Func<bool> setDisplaySettings)
            : this(new DisplaySettingsLayoutSpec(screenMode), settings, title, brightnessField, backHandler, setDisplaySettings)
        {
        }

        private DisplayPage(DisplaySettingsLayoutSpec spec, IDisplaySettings settings, string title, string brightnessField,
            Func<bool> backHandler, Func<bool> setDisplaySettings)
            : base(spec, title, 1)
        {
            AddNav(Nav.back, backHandler);
            Add(new PbLabel(brightnessField), Row(1, 0, spec.DisplayLabelWidth));
            // The slider is declared first so the callback can read the slider it is handed to.
            PbSlider slider = null;
            slider = new PbSlider(0, 100, () =>
            {
                settings.Brightness = slider.Value;
                return setDisplaySettings();
            })
            {
                Value = settings.Brightness
            };
            var row = Row(1, spec.DisplayLabelWidth + spec.Padding, spec.SliderWidth);
            // Centres the slider vertically in the row. For example, a row height of 12 and a
            // slider height of 6 give an offset of 3.
            Add(slider, new System.Drawing.Rectangle(row.X, row.Y + (row.Height - spec.SliderHeight) / 2, row.Width, spec.SliderHeight));
        }
    }
}
