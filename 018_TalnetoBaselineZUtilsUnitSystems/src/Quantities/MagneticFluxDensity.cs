// Own code of this project: the quantity MagneticFluxDensity that the unit systems and mappers of this part list.
// It converts through its base unit, Tesla.
using System;
using System.Collections.Generic;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// Magnetic flux density.
    /// </summary>
    public readonly struct MagneticFluxDensity : IQuantity<MagneticFluxDensityUnit>
    {
        /// <summary>
        /// Factors give sizes in tesla: 1 Gauss is 1e-4 T. Example: 0.5 Gauss is 5e-5 T, which is
        /// 50 Microtesla and 50,000 Nanotesla.
        /// </summary>
        private static readonly UnitConversions<MagneticFluxDensityUnit> s_conversions = new UnitConversions<MagneticFluxDensityUnit>(new Dictionary<MagneticFluxDensityUnit, UnitConversion>
        {
            { MagneticFluxDensityUnit.Gauss, UnitConversion.Factor(1e-4) },
            { MagneticFluxDensityUnit.Microtesla, UnitConversion.Factor(1e-6) },
            { MagneticFluxDensityUnit.Nanotesla, UnitConversion.Factor(1e-9) },
            { MagneticFluxDensityUnit.Tesla, UnitConversion.Factor(1) },
        });

        /// <summary>
        /// The number keeps its given unit, for example Nanotesla, until a conversion is requested.
        /// </summary>
        public MagneticFluxDensity(double value, MagneticFluxDensityUnit unit)
        {
            // EnsureValid runs on every construction, including From and ToUnit.
            Value = s_conversions.EnsureValid(value, unit);
            Unit = unit;
        }

        /// <summary>
        /// Tesla is the entry with factor 1 above, matching the base unit used in Info.
        /// </summary>
        public static MagneticFluxDensityUnit BaseUnit => MagneticFluxDensityUnit.Tesla;

        /// <summary>
        /// s_conversions has to be declared earlier, because static initializers run in order and
        /// the zero value built here calls EnsureValid. Mass 1, time -2 and current -1 give
        /// kg·s⁻²·A⁻¹, the tesla, with no length term.
        /// </summary>
        public static QuantityInfo<MagneticFluxDensityUnit> Info { get; } = new QuantityInfo<MagneticFluxDensityUnit>(nameof(MagneticFluxDensity),
            s_conversions.UnitInfos, MagneticFluxDensityUnit.Tesla, new MagneticFluxDensity(0, MagneticFluxDensityUnit.Tesla), new BaseDimensions(0, 1, -2, -1, 0, 0, 0));

        /// <summary>
        /// The QuantityValue is cast to double first.
        /// </summary>
        public static MagneticFluxDensity From(QuantityValue value, MagneticFluxDensityUnit unit) => new MagneticFluxDensity((double)value, unit);

        public double Value { get; }
        public MagneticFluxDensityUnit Unit { get; }
        public BaseDimensions Dimensions => Info.BaseDimensions;
        public QuantityInfo<MagneticFluxDensityUnit> QuantityInfo => Info;

        QuantityValue IQuantity.Value => Value;
        Enum IQuantity.Unit => Unit;
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        /// As works from the stored Unit each time, so the stored Value is never rewritten.
        /// </summary>
        public double As(MagneticFluxDensityUnit unit) => s_conversions.Convert(Value, Unit, unit);
        /// <summary>
        /// ToUnit returns a fresh struct whose converted number goes through EnsureValid again.
        /// </summary>
        public MagneticFluxDensity ToUnit(MagneticFluxDensityUnit unit) => new MagneticFluxDensity(As(unit), unit);

        /// <summary>
        /// Typed narrows the untyped Enum to a MagneticFluxDensityUnit, so calls through IQuantity
        /// reuse the typed As.
        /// </summary>
        double IQuantity.As(Enum unit) => As(s_conversions.Typed(unit));
        /// <summary>
        /// UnitFor chooses which MagneticFluxDensityUnit stands for the given unit system.
        /// </summary>
        double IQuantity.As(UnitSystem unitSystem) => As(s_conversions.UnitFor(unitSystem));
        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(s_conversions.Typed(unit));
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        IQuantity<MagneticFluxDensityUnit> IQuantity<MagneticFluxDensityUnit>.ToUnit(MagneticFluxDensityUnit unit) => ToUnit(unit);
        IQuantity<MagneticFluxDensityUnit> IQuantity<MagneticFluxDensityUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        /// <summary>
        /// Tolerance comparison is available only through IQuantity. Equals(object) is the default
        /// value-type comparison, so 1 Gauss and 1e-4 Tesla are not equal there.
        /// </summary>
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        /// When the format is null, the three-argument overload substitutes "g".
        /// </summary>
        public override string ToString() => ToString(null, null);
        public string ToString(IFormatProvider provider) => ToString(null, provider);
        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format ?? "g", provider);
    }
}
