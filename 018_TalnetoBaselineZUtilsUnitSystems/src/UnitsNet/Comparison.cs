// Own code of this project: the comparison with a tolerance that the quantities of this part call
// as UnitsNet.Comparison.Equals with this part's own UnitsNet.ComparisonType.
using System;

namespace UnitsNet
{
    internal static class Comparison
    {
        /// <summary>
        /// Relative: the difference is at most tolerance times |value1|.
        /// Absolute: the difference is at most tolerance.
        /// </summary>
        public static bool Equals(double value1, double value2, double tolerance, ComparisonType comparisonType)
        {
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            var difference = Math.Abs(value1 - value2);
            return comparisonType == ComparisonType.Relative
                ? difference <= Math.Abs(value1 * tolerance)
                : difference <= tolerance;
        }
    }
}
