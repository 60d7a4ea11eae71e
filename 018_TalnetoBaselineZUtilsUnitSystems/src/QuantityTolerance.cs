// Own code of this project: the comparison with a tolerance that UnitsNet 5's IQuantity asks of
// every quantity, for the quantities of this part.
using System;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.UnitSystems
{
    internal static class QuantityTolerance
    {
        /// <summary>
        /// True when other is the same quantity as self and differs from it by no more than
        /// tolerance, both taken in self's unit.
        /// </summary>
        public static bool Equals(IQuantity self, IQuantity other, IQuantity tolerance)
        {
            if (tolerance == null) throw new ArgumentNullException(nameof(tolerance));
            if (other == null || other.GetType() != self.GetType()) return false;
            var difference = Math.Abs((double)self.Value - other.As(self.Unit));
            return difference <= tolerance.As(self.Unit);
        }
    }
}
