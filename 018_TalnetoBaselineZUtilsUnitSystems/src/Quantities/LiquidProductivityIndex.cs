// Own code of this project: the quantity LiquidProductivityIndex that the unit systems and mappers of this part list.
// It converts through its base unit, CubicMeterPerSecondPerPascal.
using System;
using System.Collections.Generic;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// Liquid rate per pressure drawdown.
    /// </summary>
    public readonly struct LiquidProductivityIndex : IQuantity<LiquidProductivityIndexUnit>
    {
        /// <summary>
        /// Each factor is a volume in m³ divided by seconds and by pascals. A barrel is
        /// 0.158987294928 m³, a day 86400 s and a psi 6894.757293168361 Pa, so 1
        /// BarrelPerDayPerPoundForcePerSquareInch ≈ 2.669e-10 base units. 1 CubicMeterPerDayPerBar
        /// ≈ 1.157e-10, so one bbl/d/psi is about 2.306 m³/d/bar. The standard cubic foot entry
        /// uses the plain cubic-foot volume 0.028316846592 m³. The 1.0 literals keep the arithmetic
        /// in double: with an integer 1, the step 1 / 86400 would give 0.
        /// </summary>
        private static readonly UnitConversions<LiquidProductivityIndexUnit> s_conversions = new UnitConversions<LiquidProductivityIndexUnit>(new Dictionary<LiquidProductivityIndexUnit, UnitConversion>
        {
            { LiquidProductivityIndexUnit.BarrelPerDayPerPoundForcePerSquareInch, UnitConversion.Factor(0.158987294928 / 86400 / 6894.757293168361) },
            { LiquidProductivityIndexUnit.CubicCentimeterPerHourPerAtmosphere, UnitConversion.Factor(1e-6 / 3600 / 101325) },
            { LiquidProductivityIndexUnit.CubicMeterPerDayPerBar, UnitConversion.Factor(1.0 / 86400 / 1e5) },
            { LiquidProductivityIndexUnit.CubicMeterPerDayPerKilopascal, UnitConversion.Factor(1.0 / 86400 / 1e3) },
            { LiquidProductivityIndexUnit.CubicMeterPerSecondPerPascal, UnitConversion.Factor(1) },
            { LiquidProductivityIndexUnit.StandardCubicFootPerDayPerPoundForcePerSquareInch, UnitConversion.Factor(0.028316846592 / 86400 / 6894.757293168361) },
        });

        /// <summary>
        /// The number is stored in the given unit after EnsureValid, with no conversion into the
        /// base unit.
        /// </summary>
        public LiquidProductivityIndex(double value, LiquidProductivityIndexUnit unit)
        {
            Value = s_conversions.EnsureValid(value, unit);
            Unit = unit;
        }

        /// <summary>
        /// CubicMeterPerSecondPerPascal has factor 1 above and is the base unit Info reports.
        /// </summary>
        public static LiquidProductivityIndexUnit BaseUnit => LiquidProductivityIndexUnit.CubicMeterPerSecondPerPascal;

        /// <summary>
        /// s_conversions must come first, because static initializers run in order and this zero
        /// value calls EnsureValid. m³·s⁻¹ divided by Pa (kg·m⁻¹·s⁻²) gives m⁴·kg⁻¹·s, hence length
        /// 4, mass -1 and time 1.
        /// </summary>
        public static QuantityInfo<LiquidProductivityIndexUnit> Info { get; } = new QuantityInfo<LiquidProductivityIndexUnit>(nameof(LiquidProductivityIndex),
            s_conversions.UnitInfos, LiquidProductivityIndexUnit.CubicMeterPerSecondPerPascal, new LiquidProductivityIndex(0, LiquidProductivityIndexUnit.CubicMeterPerSecondPerPascal), new BaseDimensions(4, -1, 1, 0, 0, 0, 0));

        /// <summary>
        /// The QuantityValue is cast to double before construction.
        /// </summary>
        public static LiquidProductivityIndex From(QuantityValue value, LiquidProductivityIndexUnit unit) => new LiquidProductivityIndex((double)value, unit);

        public double Value { get; }
        public LiquidProductivityIndexUnit Unit { get; }
        public BaseDimensions Dimensions => Info.BaseDimensions;
        public QuantityInfo<LiquidProductivityIndexUnit> QuantityInfo => Info;

        QuantityValue IQuantity.Value => Value;
        Enum IQuantity.Unit => Unit;
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        /// Example: 10 BarrelPerDayPerPoundForcePerSquareInch asked as CubicMeterPerDayPerBar gives
        /// about 23.06, from the ratio of their factors.
        /// </summary>
        public double As(LiquidProductivityIndexUnit unit) => s_conversions.Convert(Value, Unit, unit);
        public LiquidProductivityIndex ToUnit(LiquidProductivityIndexUnit unit) => new LiquidProductivityIndex(As(unit), unit);

        /// <summary>
        /// Typed converts the untyped Enum to a LiquidProductivityIndexUnit before the typed As
        /// runs.
        /// </summary>
        double IQuantity.As(Enum unit) => As(s_conversions.Typed(unit));
        double IQuantity.As(UnitSystem unitSystem) => As(s_conversions.UnitFor(unitSystem));
        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(s_conversions.Typed(unit));
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        IQuantity<LiquidProductivityIndexUnit> IQuantity<LiquidProductivityIndexUnit>.ToUnit(LiquidProductivityIndexUnit unit) => ToUnit(unit);
        IQuantity<LiquidProductivityIndexUnit> IQuantity<LiquidProductivityIndexUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        /// <summary>
        /// Tolerance comparison is reached only through IQuantity. Equals(object) is the default
        /// value-type comparison of Value and Unit.
        /// </summary>
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        /// A null format becomes "g".
        /// </summary>
        public override string ToString() => ToString(null, null);
        public string ToString(IFormatProvider provider) => ToString(null, provider);
        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format ?? "g", provider);
    }
}
