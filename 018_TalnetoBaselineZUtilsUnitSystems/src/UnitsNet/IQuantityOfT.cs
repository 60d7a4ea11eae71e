using System;

namespace UnitsNet.Legacy
{
    /// <summary>
    /// Represents a quantity for physical values, scalars, as a combination of a value in a particular unit with a measurement type.
    /// Presumably, anything you can measure can be defined as a Quantity.
    /// </summary>
    /// <typeparam name="TUnitType">The unit type for the physical quantity.</typeparam>
    public interface IQuantity<TUnitType> : IQuantity, IFormattable
        where TUnitType : Enum
    {
        /// <summary>
        ///     Convert to another unit of the same quantity.
        /// </summary>
        /// <param name="unit">Converted unit type of the same quantity.</param>
        double As(TUnitType unit);

        /// <summary>
        /// Unit of this Quantity value.
        /// </summary>
        TUnitType Unit { get; }
        
        /// <summary>
        /// More information about this quantity type.
        /// </summary>
        new QuantityInfo<TUnitType> QuantityInfo { get; }

        /// <summary>
        /// Convert to a new Quantity with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <param name="unit">Unit to convert to.</param>
        new IQuantity<TUnitType> ToUnit(TUnitType unit); 
        
        /// <summary>
        /// Convert to another Quantity instance corresponding to the same unit within the given UnitSystem.
        /// 
        /// Example:
        /// 
        /// var lengthQuantity = new Length(1, LengthUnit.Millimeter);
        /// IQuantity siQuantity = lengthQuantity.ToSiUnit();
        /// </summary>
        /// <param name="unitSystem"></param>
        new IQuantity<TUnitType> ToUnit(UnitSystem unitSystem);
    }
}
