// Own code of this project: the quantity Conductivity that the unit systems and mappers of this part list.
// It converts through its base unit, SiemensPerMeter.
using System;
using System.Collections.Generic;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// Electrical conductivity.
    /// </summary>
    public readonly struct Conductivity : IQuantity<ConductivityUnit>
    {
        /// <summary>
        /// Each factor is siemens per meter per one of that unit. Mho per meter and siemens per
        /// meter both have factor 1, so converting between them leaves the number unchanged. For
        /// example, 0.5 mho/cm is 0.5 × 100 = 50 S/m, which is 50 / 1e-3 = 50000 mmho/m.
        /// </summary>
        private static readonly UnitConversions<ConductivityUnit> s_conversions = new UnitConversions<ConductivityUnit>(new Dictionary<ConductivityUnit, UnitConversion>
        {
            { ConductivityUnit.MhoPerCentimeter, UnitConversion.Factor(1e2) },
            { ConductivityUnit.MhoPerMeter, UnitConversion.Factor(1) },
            { ConductivityUnit.MillimhoPerMeter, UnitConversion.Factor(1e-3) },
            { ConductivityUnit.SiemensPerMeter, UnitConversion.Factor(1) },
        });

        public Conductivity(double value, ConductivityUnit unit)
        {
            // EnsureValid runs on every construction path, including From, ToUnit and the zero
            // instance in Info.
            Value = s_conversions.EnsureValid(value, unit);
            Unit = unit;
        }

        public static ConductivityUnit BaseUnit => ConductivityUnit.SiemensPerMeter;

        /// <summary>
        /// This must stay below s_conversions, because static initializers run in text order and
        /// the zero instance built here reads that table. In the UnitsNet order the exponents are
        /// length -3, mass -1, time 3 and current 2, the dimensions of siemens per meter.
        /// </summary>
        public static QuantityInfo<ConductivityUnit> Info { get; } = new QuantityInfo<ConductivityUnit>(nameof(Conductivity),
            s_conversions.UnitInfos, ConductivityUnit.SiemensPerMeter, new Conductivity(0, ConductivityUnit.SiemensPerMeter), new BaseDimensions(-3, -1, 3, 2, 0, 0, 0));

        /// <summary>
        /// QuantityValue is narrowed to double here, so precision beyond a double is not kept.
        /// </summary>
        public static Conductivity From(QuantityValue value, ConductivityUnit unit) => new Conductivity((double)value, unit);

        public double Value { get; }
        public ConductivityUnit Unit { get; }
        public BaseDimensions Dimensions => Info.BaseDimensions;
        public QuantityInfo<ConductivityUnit> QuantityInfo => Info;

        QuantityValue IQuantity.Value => Value;
        Enum IQuantity.Unit => Unit;
        QuantityInfo IQuantity.QuantityInfo => Info;

        public double As(ConductivityUnit unit) => s_conversions.Convert(Value, Unit, unit);
        /// <summary>
        /// The converted value is fed back through the constructor and validated again in its new
        /// unit.
        /// </summary>
        public Conductivity ToUnit(ConductivityUnit unit) => new Conductivity(As(unit), unit);

        /// <summary>
        /// Typed and UnitFor turn an untyped Enum or a UnitsNet UnitSystem into a ConductivityUnit,
        /// so these members share the typed conversion path.
        /// </summary>
        double IQuantity.As(Enum unit) => As(s_conversions.Typed(unit));
        double IQuantity.As(UnitSystem unitSystem) => As(s_conversions.UnitFor(unitSystem));
        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(s_conversions.Typed(unit));
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        IQuantity<ConductivityUnit> IQuantity<ConductivityUnit>.ToUnit(ConductivityUnit unit) => ToUnit(unit);
        IQuantity<ConductivityUnit> IQuantity<ConductivityUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        public override string ToString() => ToString(null, null);
        public string ToString(IFormatProvider provider) => ToString(null, provider);
        /// <summary>
        /// "g" is used when no format is given, and the provider may be null.
        /// </summary>
        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format ?? "g", provider);
    }
}
