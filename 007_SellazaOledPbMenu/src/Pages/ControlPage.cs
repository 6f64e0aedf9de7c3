using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Sellaza.OledPbMenu.Constants;
using Sellaza.OledPbMenu.Controls;
using Sellaza.OledPbMenu.Enums;
using Sellaza.OledPbMenu.Interfaces;

namespace Sellaza.OledPbMenu.Pages
{
    /// <summary>
    /// A page of controls at fixed bounds under a title line. Turning goes to the focused control
    /// first; when it does not take the step, the focus moves to the next enabled control, and
    /// past either end the page reports that it did not move. Pressing goes to the focused
    /// control. FocusIndex counts only the controls that take focus, in the order they were added.
    /// </summary>
    public abstract class ControlPage : IPage
    {
        private readonly List<IControl> _controls = new List<IControl>();
        private readonly Dictionary<IControl, Rectangle> _bounds = new Dictionary<IControl, Rectangle>();
        private readonly string _title;
        private readonly int _titleX;
        private readonly int _startIndex;
        private protected readonly LayoutSpec.LayoutSpec Spec;

        public int FocusIndex { get; set; }

        private protected ControlPage(LayoutSpec.LayoutSpec spec, string title, int startIndex, int titleX = -1)
        {
            Spec = spec;
            _title = title;
            _startIndex = startIndex;
            FocusIndex = startIndex;
            _titleX = titleX < 0 ? spec.NavButtonWidth + spec.Padding : titleX;
        }

        private List<IControl> Focusable => _controls
            .Where(c => c is IControlable && (!(c is PbLabel label) || label.IsButton))
            .ToList();

        private protected T Add<T>(T control, Rectangle bounds) where T : IControl
        {
            _controls.Add(control);
            _bounds[control] = bounds;
            return control;
        }

        /// <summary>
        /// Moves a control; an empty rectangle hides it.
        /// </summary>
        private protected void Place(IControl control, Rectangle bounds)
        {
            _bounds[control] = bounds;
        }

        /// <summary>
        /// Back ("&lt;") sits left of the title, select ("OK") at the right end of the title line.
        /// </summary>
        private protected PbLabel AddNav(Nav nav, Func<bool> handler)
        {
            var x = nav == Nav.back ? 0 : Spec.ScreenWidth - Spec.NavButtonWidth - 1;
            return Add(new PbLabel(nav == Nav.back ? "<" : "OK", handler), new Rectangle(x, 0, Spec.NavButtonWidth, Spec.NavButtonHeight));
        }

        /// <summary>
        /// Bounds in one of the three rows below the title line.
        /// </summary>
        private protected Rectangle Row(int row, int x, int width)
        {
            return new Rectangle(x, Spec.NavButtonHeight + Spec.SmallPadding + row * (Spec.LabelHeight + Spec.SmallPadding + 1), width, Spec.LabelHeight + 1);
        }

        /// <summary>
        /// A row with a leading label and the control filling the rest.
        /// </summary>
        private protected T AddRow<T>(int row, string label, int labelWidth, T control) where T : IControl
        {
            Add(new PbLabel(label), Row(row, 0, labelWidth));
            return Add(control, Row(row, labelWidth, Spec.ScreenWidth - labelWidth - Spec.Padding));
        }

        private protected static string[] Numbers(int count)
        {
            return Enumerable.Range(0, count).Select(n => n.ToString()).ToArray();
        }

        /// <summary>
        /// Runs before each paint, for pages whose bounds or texts follow their state.
        /// </summary>
        private protected virtual void Arrange()
        {
        }

        private protected virtual void PaintExtras(Graphics graphics, Pen pen)
        {
        }

        public Bitmap Paint()
        {
            var buffer = new Bitmap(Spec.ScreenWidth, Spec.ScreenHeight);
            var pen = new Pen(Color.White, 1);
            var stringFormat = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            var titleFormat = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center };
            using (var font = new Font(MenuCount.FontFamily, Spec.FontSize, GraphicsUnit.Pixel))
            using (var headerFont = new Font(MenuCount.FontFamily, Spec.HeaderFontSize, GraphicsUnit.Pixel))
            using (var g = Graphics.FromImage(buffer))
            {
                Arrange();
                g.DrawString(_title, headerFont, pen.Brush,
                    new RectangleF(_titleX, 0, Spec.ScreenWidth - _titleX - Spec.NavButtonWidth, Spec.NavButtonHeight), titleFormat);
                var focused = GetFocusedControl();
                foreach (var control in _controls)
                {
                    control.IsFocused = ReferenceEquals(control, focused);
                    var bounds = _bounds[control];
                    if (!bounds.IsEmpty)
                    {
                        control.Draw(g, pen, font, stringFormat, bounds.X, bounds.Y, bounds.Width, bounds.Height);
                    }
                }
                PaintExtras(g, pen);
            }
            return buffer;
        }

        public bool LeftNavigation()
        {
            return (GetFocusedControl()?.LeftNavigation() ?? false) || MoveFocus(-1);
        }

        public bool RightNavigation()
        {
            return (GetFocusedControl()?.RightNavigation() ?? false) || MoveFocus(1);
        }

        private bool MoveFocus(int step)
        {
            var focusable = Focusable;
            for (var i = FocusIndex + step; i >= 0 && i < focusable.Count; i += step)
            {
                if (focusable[i].IsEnabled)
                {
                    FocusIndex = i;
                    return true;
                }
            }
            return false;
        }

        public bool Press()
        {
            return GetFocusedControl()?.Press() ?? false;
        }

        public IControlable GetFocusedControl()
        {
            var focusable = Focusable;
            return FocusIndex >= 0 && FocusIndex < focusable.Count ? (IControlable)focusable[FocusIndex] : null;
        }

        public virtual void ResetPage()
        {
            FocusIndex = _startIndex;
        }
    }
}
