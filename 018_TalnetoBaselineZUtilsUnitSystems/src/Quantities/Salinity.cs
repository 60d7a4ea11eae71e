// Own code of this project: the quantity Salinity that the unit systems and mappers of this part list.
// It converts through its base unit, PartsPerMillion.
using System;
using System.Collections.Generic;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// Salinity of water.
    /// </summary>
    public readonly struct Salinity : IQuantity<SalinityUnit>
    {
        /// <summary>
        /// The table has PartsPerMillion alone, with factor 1, so every conversion listed for
        /// Salinity is between parts per million and itself.
        /// </summary>
        private static readonly UnitConversions<SalinityUnit> s_conversions = new UnitConversions<SalinityUnit>(new Dictionary<SalinityUnit, UnitConversion>
        {
            { SalinityUnit.PartsPerMillion, UnitConversion.Factor(1) },
        });

        public Salinity(double value, SalinityUnit unit)
        {
            // EnsureValid receives the value together with the unit. default(Salinity) skips this
            // call and holds Value 0.
            Value = s_conversions.EnsureValid(value, unit);
            Unit = unit;
        }

        public static SalinityUnit BaseUnit => SalinityUnit.PartsPerMillion;

        /// <summary>
        /// The zero instance and the all-zero dimensions mark salinity as a dimensionless ratio.
        /// The instance runs this constructor during static initialization, so s_conversions must
        /// be declared above it.
        /// </summary>
        public static QuantityInfo<SalinityUnit> Info { get; } = new QuantityInfo<SalinityUnit>(nameof(Salinity),
            s_conversions.UnitInfos, SalinityUnit.PartsPerMillion, new Salinity(0, SalinityUnit.PartsPerMillion), new BaseDimensions(0, 0, 0, 0, 0, 0, 0));

        public static Salinity From(QuantityValue value, SalinityUnit unit) => new Salinity((double)value, unit);

        public double Value { get; }
        public SalinityUnit Unit { get; }
        public BaseDimensions Dimensions => Info.BaseDimensions;
        public QuantityInfo<SalinityUnit> QuantityInfo => Info;

        QuantityValue IQuantity.Value => Value;
        Enum IQuantity.Unit => Unit;
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        /// With one unit at factor 1, As(PartsPerMillion) on 35000 parts per million gives 35000.
        /// </summary>
        public double As(SalinityUnit unit) => s_conversions.Convert(Value, Unit, unit);
        public Salinity ToUnit(SalinityUnit unit) => new Salinity(As(unit), unit);

        double IQuantity.As(Enum unit) => As(s_conversions.Typed(unit));
        double IQuantity.As(UnitSystem unitSystem) => As(s_conversions.UnitFor(unitSystem));
        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(s_conversions.Typed(unit));
        /// <summary>
        /// Enum and UnitSystem arguments are resolved by s_conversions into a SalinityUnit before
        /// the typed method runs.
        /// </summary>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        IQuantity<SalinityUnit> IQuantity<SalinityUnit>.ToUnit(SalinityUnit unit) => ToUnit(unit);
        IQuantity<SalinityUnit> IQuantity<SalinityUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        /// <summary>
        /// For 35000 and 35010 parts per million, a tolerance of 5 gives false and a tolerance of
        /// 10 gives true, since the check is difference less than or equal to tolerance.
        /// </summary>
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        public override string ToString() => ToString(null, null);
        public string ToString(IFormatProvider provider) => ToString(null, provider);
        /// <summary>
        /// A null format becomes "g", and the provider is passed on to QuantityFormatter as given.
        /// </summary>
        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format ?? "g", provider);
    }
}
