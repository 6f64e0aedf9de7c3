using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace Sellaza.Wpf.TextBoxEx
{
    /// <summary>
    /// Adorner that shows any element over the adorned one, laid out from its top-left corner;
    /// TextBoxEx uses it for the error bubble, whose margins place it above or below the field.
    /// </summary>
    public class AdornerContentPresenter : Adorner
    {
        private readonly UIElement _content;

        public AdornerContentPresenter(UIElement adornedElement, UIElement content) : base(adornedElement)
        {
            _content = content;
            AddVisualChild(_content);
        }

        protected override int VisualChildrenCount => 1;

        protected override Visual GetVisualChild(int index) => _content;

        protected override Size MeasureOverride(Size constraint)
        {
            // The content takes its own size; the bubble's MaxWidth (PopUpMaxWidth) limits it.
            _content.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            return _content.DesiredSize;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            _content.Arrange(new Rect(finalSize));
            return finalSize;
        }
    }
}
