using System;

namespace UnitsNet
{
    /// <summary>
    /// Supports creating and parsing quantities given a runtime quantity type, which is
    /// useful when represented at runtime without having statically known quantity classes around.
    /// </summary>
    public interface IQuantityFactory
    {
        /// <summary>
        /// Creates an IQuantity instance given the QuantityInfo and value.
        /// </summary>
        /// <param name="quantityInfo"></param>
        /// <param name="value"></param>
        IQuantity FromQuantityInfo(QuantityInfo quantityInfo, QuantityValue value);
        
        /// <summary>
        /// Tries to create a quantity of the given value in the specified unit.
        /// </summary>
        bool TryFrom(QuantityValue value, Enum unit, out IQuantity quantity);

        /// <summary>
        /// Tries to parse a quantity string representation
        /// </summary>
        /// <param name="formatProvider">Format provider or null to use current culture</param>
        /// <param name="quantityType">Type of quantity to parse</param>
        /// <param name="quantityString">String to parse</param>
        /// <param name="quantity"></param>
        /// <returns></returns>
        bool TryParse(IFormatProvider formatProvider, Type quantityType, string quantityString, out IQuantity quantity);
    }
}
