// Own code of this project: the number check that the quantities of this part call, which the
// older UnitsNet exposed and UnitsNet 5 keeps internal.
using System;

namespace UnitsNet.InternalHelpers
{
    internal static class Guard
    {
        /// <summary>
        /// Returns the value when it is a finite number; NaN and infinities throw ArgumentException.
        /// </summary>
        public static double EnsureValidNumber(this double value, string paramName)
        {
            if (double.IsNaN(value))
                throw new ArgumentException("NaN is not a valid number.", paramName);
            if (double.IsInfinity(value))
                throw new ArgumentException("PositiveInfinity or NegativeInfinity is not a valid number.", paramName);
            return value;
        }
    }
}
