using System;
using System.Windows;
using Sellaza.Core.Math;
using Sellaza.Core.Models;

namespace Sellaza.Core
{
    /// <summary>
    /// Extension methods for <see cref="Line"/> type.
    /// </summary>
    public static class LineExtensions
    {
        /// <summary>
        /// Computes and returns the steep of the specified line.
        /// </summary>
        /// <param name="line">This</param>
        public static double GetSteep(this Line line) => MathUtil.GetLineSteep(line);

        /// <summary>
        /// Computes and returns the radian angle between the given line and a steep in degrees.
        /// </summary>
        /// <param name="line1">This</param>
        /// <param name="steep">The angle to use in steep degrees.</param>
        /// <returns>The radian angle difference.</returns>
        public static double GetRadians(this Line line1, double steep) =>
            MathUtil.GetDifferenceRadians(line1.GetSteep(), steep);

        /// <summary>
        /// Computes and returns the radian angle between the given line and a second one.
        /// </summary>
        /// <param name="line1">This</param>
        /// <param name="line2">The line to compare.</param>
        /// <returns>The radian angle difference.</returns>
        public static double GetRadians(this Line line1, Line line2) => 
            MathUtil.GetDifferenceRadians(line1, line2);

        /// <summary>
        /// Computes and returns the angle between the given line and a steep in degrees.
        /// </summary>
        /// <param name="line1">This</param>
        /// <param name="steep">The angle to use in steep degrees.</param>
        /// <returns>The degree angle difference.</returns>
        public static double GetDegrees(this Line line1, double steep) =>
        line1.GetRadians(steep) * 180 / System.Math.PI;

        /// <summary>
        /// Computes and returns the angle between the given line and a second one.
        /// </summary>
        /// <param name="line1">This</param>
        /// <param name="line2">The line to compare.</param>
        /// <returns>The degree angle difference.</returns>
        public static double GetDegrees(this Line line1, Line line2) => 
            line1.GetRadians(line2) * 180 / System.Math.PI;

        /// <summary>
        /// Returns whether the line slants clockwise or not with the given one as parameter.
        /// </summary>
        /// <param name="line1">This</param>
        /// <param name="line2">The line to compare.</param>
        /// <returns>True if this slants clockwise, false if not.</returns>
        public static bool IsClockwise(this Line line1, Line line2)
        {
            // Only the dominant direction of line1 is compared with the crossing direction of
            // line2. A 45° line1 counts as horizontal, and a line2 with no change on the checked
            // axis counts as neither left-to-right nor top-to-bottom. For example, (0,0)→(10,0)
            // against a line2 going down gives true, matching a clockwise turn on a screen whose y
            // axis points down.
            return line1.IsVertical() 
                ? line1.IsTopToBottom() 
                    ? !line2.IsLeftToRight() 
                    : line2.IsLeftToRight()

                : line1.IsLeftToRight() 
                    ? line2.IsTopToBottom() 
                    : !line2.IsTopToBottom();
        }

        /// <summary>
        /// Tells if the second point goes to the right of the first one.
        /// </summary>
        /// <param name="line">This</param>
        /// <returns>True if second point is to the right of the first one. False otherwise.</returns>
        public static bool IsLeftToRight(this Line line) => line.End.X > line.Start.X;

        /// <summary>
        /// Tells if the second point is below of the first one.
        /// </summary>
        /// <param name="line">This</param>
        /// <returns>True if second point is below the first one. False otherwise.</returns>
        public static bool IsTopToBottom(this Line line) => line.End.Y > line.Start.Y;

        /// <summary>
        /// Tells if the angle between the line and the <i>north-south</i>-line relative to the first one is lower than the one against the <i>west-east</i>-line.
        /// </summary>
        /// <param name="line">This</param>
        /// <returns>True if line slants vertically more than horizontally. False otherwise.</returns>
        public static bool IsVertical(this Line line) => 
            System.Math.Abs(line.Start.X - line.End.X) < System.Math.Abs(line.Start.Y - line.End.Y);

        /// <summary>
        /// Converts the line into a <i>x-y vector</i>.
        /// </summary>
        /// <param name="line">This</param>
        /// <returns>A two-sized array with the <i>x-y cartesian vector</i>.</returns>
        public static double[] ToVector(this Line line) =>
            new[] { line.End.X - line.Start.X, line.End.Y - line.Start.Y };

        /// <summary>
        /// Returns the line source rotated relative to the start point with the specified angle.
        /// </summary>
        /// <param name="line">This</param>
        /// <param name="angle">The angle in Degrees with which rotates the line.</param>
        /// <returns>Resulting line.</returns>
        public static Line Rotate(this Line line, double angle)
        {
            // Converts degrees to radians. For example, 180 becomes π.
            var radianAngle = angle*System.Math.PI/180d;
            var vector = line.ToVector();

            // This is the current direction of the line. A zero-length line has angle 0 and length
            // 0, so it stays unchanged.
            var radian = System.Math.Atan2(vector[1], vector[0]);
            var newRadian = radian + radianAngle;

            var distance = line.GetDistance();

            // Rotates End around Start and keeps the length. For example, (0,0)→(2,0) rotated by
            // 90 gives an end of roughly (0,2), since cos(π/2) is only close to zero in floating
            // point.
            var newX = line.Start.X + distance * System.Math.Cos(newRadian);
            var newY = line.Start.Y + distance * System.Math.Sin(newRadian);

            // Start is kept, so repeated rotations always pivot around the same point.
            return new Line(line.Start, new Point(newX, newY));
        }

        /// <summary>
        /// Returns the distance between this lines according to the <i>cartesian vector</i>.
        /// </summary>
        /// <param name="line">This</param>
        /// <returns>Distance computed.</returns>
        public static double GetDistance(this Line line) => 
            System.Math.Sqrt(System.Math.Pow(line.Start.X - line.End.X, 2) + System.Math.Pow(line.Start.Y - line.End.Y, 2));
    }
}
