// Own code of this project: the quantity FractureWidth that the unit systems and mappers of this part list.
// It converts through its base unit, Meter.
using System;
using System.Collections.Generic;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// Width of a fracture.
    /// </summary>
    public readonly struct FractureWidth : IQuantity<FractureWidthUnit>
    {
        /// <summary>
        /// Each factor is meters per one of that unit, with the base unit at 1. For example, a
        /// width of 0.25 in is 0.25 × 0.0254 = 0.00635 m, which is 0.00635 / 1e-3 = 6.35 mm or
        /// 0.635 cm.
        /// </summary>
        private static readonly UnitConversions<FractureWidthUnit> s_conversions = new UnitConversions<FractureWidthUnit>(new Dictionary<FractureWidthUnit, UnitConversion>
        {
            { FractureWidthUnit.Centimeter, UnitConversion.Factor(1e-2) },
            { FractureWidthUnit.Foot, UnitConversion.Factor(0.3048) },
            { FractureWidthUnit.Inch, UnitConversion.Factor(0.0254) },
            { FractureWidthUnit.Meter, UnitConversion.Factor(1) },
            { FractureWidthUnit.Millimeter, UnitConversion.Factor(1e-3) },
        });

        public FractureWidth(double value, FractureWidthUnit unit)
        {
            // EnsureValid checks the value on every construction path: the constructor, From,
            // ToUnit and the zero instance held in Info.
            Value = s_conversions.EnsureValid(value, unit);
            Unit = unit;
        }

        public static FractureWidthUnit BaseUnit => FractureWidthUnit.Meter;

        /// <summary>
        /// This must stay below s_conversions, because static initializers run in text order and
        /// the zero instance built here reads that table. An exponent of 1 on length and 0 on
        /// everything else gives the dimensions of a length.
        /// </summary>
        public static QuantityInfo<FractureWidthUnit> Info { get; } = new QuantityInfo<FractureWidthUnit>(nameof(FractureWidth),
            s_conversions.UnitInfos, FractureWidthUnit.Meter, new FractureWidth(0, FractureWidthUnit.Meter), new BaseDimensions(1, 0, 0, 0, 0, 0, 0));

        /// <summary>
        /// The QuantityValue is narrowed to double, so any extra precision it holds is lost.
        /// </summary>
        public static FractureWidth From(QuantityValue value, FractureWidthUnit unit) => new FractureWidth((double)value, unit);

        public double Value { get; }
        public FractureWidthUnit Unit { get; }
        public BaseDimensions Dimensions => Info.BaseDimensions;
        public QuantityInfo<FractureWidthUnit> QuantityInfo => Info;

        QuantityValue IQuantity.Value => Value;
        Enum IQuantity.Unit => Unit;
        QuantityInfo IQuantity.QuantityInfo => Info;

        public double As(FractureWidthUnit unit) => s_conversions.Convert(Value, Unit, unit);
        /// <summary>
        /// The number returned by As becomes a new instance, so it passes the validity check again.
        /// </summary>
        public FractureWidth ToUnit(FractureWidthUnit unit) => new FractureWidth(As(unit), unit);

        /// <summary>
        /// Typed and UnitFor convert an untyped Enum or a UnitsNet UnitSystem into a
        /// FractureWidthUnit, so these members reuse the typed As and ToUnit.
        /// </summary>
        double IQuantity.As(Enum unit) => As(s_conversions.Typed(unit));
        double IQuantity.As(UnitSystem unitSystem) => As(s_conversions.UnitFor(unitSystem));
        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(s_conversions.Typed(unit));
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        IQuantity<FractureWidthUnit> IQuantity<FractureWidthUnit>.ToUnit(FractureWidthUnit unit) => ToUnit(unit);
        IQuantity<FractureWidthUnit> IQuantity<FractureWidthUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        public override string ToString() => ToString(null, null);
        public string ToString(IFormatProvider provider) => ToString(null, provider);
        /// <summary>
        /// A null format is replaced by "g" before formatting, and a null provider is handed on to
        /// the formatter.
        /// </summary>
        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format ?? "g", provider);
    }
}
