/*
 * Builds the output page from OutputInfo and draws the port squares itself in PaintExtras, to the
 * right of the PORTS label on row 2. The ports and the label width are kept in fields because
 * painting runs after construction and needs the same row geometry.
 */
using System;
using System.Drawing;
using Sellaza.Core.Models;
using Sellaza.OledPbMenu.Constants;
using Sellaza.OledPbMenu.Controls;
using Sellaza.OledPbMenu.Enums;

namespace Sellaza.OledPbMenu.Pages
{
    /// <summary>
    /// Mosaic or single outputs and the resolution, with the output ports shown as squares,
    /// filled where a port is connected. Focus runs back, mosaic, resolution, save.
    /// </summary>
    public class OutputSetupPage : ControlPage
    {
        private readonly bool[] _ports;
        private readonly int _labelWidth;

        public OutputSetupPage(int screenMode, string title, string resolutionField, OutputInfo outputInfo, string[] resolutions, bool[] ports,
            Action<int> setMosaicMode, Func<bool> saveHandler, Func<bool> backHandler, Action resolutionSelected)
            : base(new LayoutSpec.LayoutSpec(screenMode), title, 1)
        {
            // A null ports array becomes an empty one, so PaintExtras draws no squares.
            _ports = ports ?? new bool[0];
            _labelWidth = screenMode == 2 ? Screen256X64.OutputLabelWidth : Screen200X64.OutputLabelWidth;
            AddNav(Nav.back, backHandler);
            // Index 0 is mosaic, as SetMosaicMode reads it.
            Add(new PbRadioButtons(new[] { new PbCheckBox("MOSAIC"), new PbCheckBox("SINGLE") }, setMosaicMode),
                Row(0, 0, Spec.ScreenWidth - Spec.Padding)).SelectedIndex = outputInfo.IsMosaic ? 0 : 1;
            AddRow(1, resolutionField, _labelWidth, new PbList(resolutions, resolutionSelected)).ValueText = outputInfo.Resolution;
            Add(new PbLabel("PORTS"), Row(2, 0, _labelWidth));
            AddNav(Nav.select, saveHandler);
        }

        private protected override void PaintExtras(Graphics graphics, Pen pen)
        {
            // The row starts at the label width; only its X, Y and Height are read here.
            var row = Row(2, _labelWidth, 0);
            // Each square is the row height less SmallPadding above and below, which centres it
            // vertically in the row.
            var size = row.Height - 2 * Spec.SmallPadding;
            for (var i = 0; i < _ports.Length; i++)
            {
                // Squares are spaced size plus Padding apart: with size 10 and Padding 4, port 2
                // starts 28 to the right of the first square.
                var x = row.X + i * (size + Spec.Padding);
                if (_ports[i])
                {
                    graphics.FillRectangle(pen.Brush, x, row.Y + Spec.SmallPadding, size, size);
                }
                else
                {
                    graphics.DrawRectangle(pen, x, row.Y + Spec.SmallPadding, size, size);
                }
            }
        }
    }
}
