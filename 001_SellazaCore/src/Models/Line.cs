using System.Windows;

namespace Sellaza.Core.Models
{
    /// <summary>
    /// A line segment from a start point to an end point.
    /// </summary>
    public readonly struct Line
    {
        public Line(Point start, Point end)
        {
            Start = start;
            End = end;
        }

        public Point Start { get; }

        public Point End { get; }
    }
}
