using Sellaza.Core.Models;

namespace Sellaza.Core.Math
{
    /// <summary>
    /// Angle computations on lines.
    /// </summary>
    public static class MathUtil
    {
        /// <summary>
        /// Returns the steep of the line in degrees, its angle against the x axis.
        /// </summary>
        public static double GetLineSteep(Line line) =>
            System.Math.Atan2(line.End.Y - line.Start.Y, line.End.X - line.Start.X) * 180d / System.Math.PI;

        /// <summary>
        /// Returns the radian angle from the first steep to the second, both in degrees, in (-π, π].
        /// </summary>
        public static double GetDifferenceRadians(double steep1, double steep2)
        {
            var radians = (steep2 - steep1) * System.Math.PI / 180d;
            while (radians > System.Math.PI)
                radians -= 2 * System.Math.PI;
            while (radians <= -System.Math.PI)
                radians += 2 * System.Math.PI;
            return radians;
        }

        /// <summary>
        /// Returns the radian angle from the first line to the second.
        /// </summary>
        public static double GetDifferenceRadians(Line line1, Line line2) =>
            GetDifferenceRadians(GetLineSteep(line1), GetLineSteep(line2));
    }
}
