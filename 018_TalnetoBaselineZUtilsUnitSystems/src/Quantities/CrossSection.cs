// Own code of this project: the quantity CrossSection that the unit systems and mappers of this part list.
// It converts through its base unit, SquareMeter.
using System;
using System.Collections.Generic;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// Cross-sectional area.
    /// </summary>
    public readonly struct CrossSection : IQuantity<CrossSectionUnit>
    {
        /// <summary>
        /// Each factor is square meters per one of that unit, with the base unit at 1; the square
        /// foot and square inch factors are the squares of 0.3048 and 0.0254. For example, 10 in²
        /// is 10 × 6.4516e-4 = 6.4516e-3 m², and dividing by 1e-4 gives 64.516 cm².
        /// </summary>
        private static readonly UnitConversions<CrossSectionUnit> s_conversions = new UnitConversions<CrossSectionUnit>(new Dictionary<CrossSectionUnit, UnitConversion>
        {
            { CrossSectionUnit.SquareCentimeter, UnitConversion.Factor(1e-4) },
            { CrossSectionUnit.SquareFoot, UnitConversion.Factor(0.09290304) },
            { CrossSectionUnit.SquareInch, UnitConversion.Factor(6.4516e-4) },
            { CrossSectionUnit.SquareMeter, UnitConversion.Factor(1) },
            { CrossSectionUnit.SquareMillimeter, UnitConversion.Factor(1e-6) },
        });

        public CrossSection(double value, CrossSectionUnit unit)
        {
            // Validation runs here for every instance, including those made by From, ToUnit and
            // the zero instance in Info.
            Value = s_conversions.EnsureValid(value, unit);
            Unit = unit;
        }

        public static CrossSectionUnit BaseUnit => CrossSectionUnit.SquareMeter;

        /// <summary>
        /// Static initializers run in text order, so this has to stay after s_conversions, which
        /// the zero instance here uses. An exponent of 2 on length and 0 on everything else gives
        /// the dimensions of an area.
        /// </summary>
        public static QuantityInfo<CrossSectionUnit> Info { get; } = new QuantityInfo<CrossSectionUnit>(nameof(CrossSection),
            s_conversions.UnitInfos, CrossSectionUnit.SquareMeter, new CrossSection(0, CrossSectionUnit.SquareMeter), new BaseDimensions(2, 0, 0, 0, 0, 0, 0));

        /// <summary>
        /// The QuantityValue is cast to double, so precision beyond a double is not kept.
        /// </summary>
        public static CrossSection From(QuantityValue value, CrossSectionUnit unit) => new CrossSection((double)value, unit);

        public double Value { get; }
        public CrossSectionUnit Unit { get; }
        public BaseDimensions Dimensions => Info.BaseDimensions;
        public QuantityInfo<CrossSectionUnit> QuantityInfo => Info;

        QuantityValue IQuantity.Value => Value;
        Enum IQuantity.Unit => Unit;
        QuantityInfo IQuantity.QuantityInfo => Info;

        public double As(CrossSectionUnit unit) => s_conversions.Convert(Value, Unit, unit);
        /// <summary>
        /// ToUnit converts with As and then constructs, so the result is validated again in its new
        /// unit.
        /// </summary>
        public CrossSection ToUnit(CrossSectionUnit unit) => new CrossSection(As(unit), unit);

        /// <summary>
        /// Typed and UnitFor resolve an untyped Enum or a UnitsNet UnitSystem into a
        /// CrossSectionUnit before the typed members run.
        /// </summary>
        double IQuantity.As(Enum unit) => As(s_conversions.Typed(unit));
        double IQuantity.As(UnitSystem unitSystem) => As(s_conversions.UnitFor(unitSystem));
        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(s_conversions.Typed(unit));
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        IQuantity<CrossSectionUnit> IQuantity<CrossSectionUnit>.ToUnit(CrossSectionUnit unit) => ToUnit(unit);
        IQuantity<CrossSectionUnit> IQuantity<CrossSectionUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        public override string ToString() => ToString(null, null);
        public string ToString(IFormatProvider provider) => ToString(null, provider);
        /// <summary>
        /// Falls back to the "g" format when none is given, and passes the provider on unchanged.
        /// </summary>
        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format ?? "g", provider);
    }
}
