using System;

namespace UnitsNet.Legacy
{
    /// <summary>
    /// Construct a quantity from the numeric value and the unit type it represents.
    /// </summary>
    /// <param name="value">The numeric portion of the quantity, such as "2" in "2 m" for 2 meters.</param>
    /// <param name="fromUnit">The unit portion of the quantity, such as "m" in "2 m" for 2 meters.</param>
    /// <typeparam name="TQuantity"></typeparam>
    /// <typeparam name="TUnitType"></typeparam>
    public delegate TQuantity QuantityFromDelegate<out TQuantity, in TUnitType>(QuantityValue value,
        TUnitType fromUnit)
        where TUnitType : Enum
        where TQuantity : IQuantity;
}
