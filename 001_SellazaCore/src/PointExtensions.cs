using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Sellaza.Core.Models;

namespace Sellaza.Core
{
    /// <summary>
    /// Extension methods for Points and point-related types.
    /// </summary>
    public static class PointExtensions
    {
        /// <summary>
        /// Returns the point source rotated relative to point <c>0, 0</c> with the specified angle.
        /// </summary>
        /// <param name="point">This</param>
        /// <param name="angle">The angle in Degrees with which rotates the point.</param>
        /// <returns>Resulting point.</returns>
        public static Point Rotate(this Point point, double angle)
        {
            // Converts degrees to radians. For example, 90 becomes π/2.
            var radianAngle = angle*System.Math.PI/180d;
            var line = new Line(new Point(0d, 0d), point);
            var vector = line.ToVector();

            // Atan2(y, x) gives the polar angle in (-π, π]. The point (0, 0) has angle 0 and
            // distance 0, so it stays where it is.
            var radian = System.Math.Atan2(vector[1], vector[0]);
            var newRadian = radian + radianAngle;

            var distance = line.GetDistance();

            // line.Start is the origin, so only distance and the new angle matter. Example: (1, 0)
            // rotated by 90 gives (≈0, 1). With WPF's downward y axis, positive angles turn
            // clockwise on screen.
            var newX = line.Start.X + distance * System.Math.Cos(newRadian);
            var newY = line.Start.Y + distance * System.Math.Sin(newRadian);

            return new Point(newX, newY);
        }

        /// <summary>
        /// Returns the distance between the two given points.
        /// </summary>
        /// <param name="from">This</param>
        /// <param name="until">The end point.</param>
        /// <returns>Distance computed.</returns>
        public static double GetDistance(this Point from, Point until) => 
            System.Math.Sqrt(System.Math.Pow(from.X - until.X, 2) + System.Math.Pow(from.Y - until.Y, 2));

        /// <summary>
        /// Returns the distance between the topLeft and bottomRight corners of the Rect representing the given points.
        /// </summary>
        /// <param name="points">This</param>
        /// <returns>Distance.</returns>
        public static double GetDistance(this Point[] points) => GetDistance(points.ToList());

        /// <summary>
        /// Returns the distance between the topLeft and bottomRight corners of the Rect representing the given points.
        /// </summary>
        /// <param name="points">This</param>
        /// <returns>Distance.</returns>
        public static double GetDistance(this IEnumerable<Point> points) => GetDistance(points.ToList());

        /// <summary>
        /// Returns the distance between the topLeft and bottomRight corners of the Rect representing the given points.
        /// </summary>
        /// <param name="points">This</param>
        /// <returns>Distance.</returns>
        public static double GetDistance(this List<Point> points)
        {
            // The result is the diagonal of the bounding box. For example, (0,0), (3,1) and (1,4)
            // span a 3×4 box, giving 5.
            var rect = points.GetRectangle();
            return GetDistance(rect.TopLeft, rect.BottomRight);
        }

        /// <summary>
        /// Returns a rect containing all points taking into account min and max X and Y.
        /// </summary>
        /// <param name="points">This.</param>
        /// <returns>The created rect.</returns>
        public static Rect GetRectangle(this List<Point> points)
        {
            // An empty list throws InvalidOperationException from Min.
            var xmin = points.Min(point => point.X);
            var xmax = points.Max(point => point.X);

            var ymin = points.Min(point => point.Y);
            var ymax = points.Max(point => point.Y);

            // Building the Rect from two corner points gives non-negative width and height. A
            // single point gives an empty-size Rect.
            return new Rect(new Point(xmin, ymin), new Point(xmax,ymax));
        }
    }
}
