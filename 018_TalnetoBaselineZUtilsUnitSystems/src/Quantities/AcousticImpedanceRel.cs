// Own code of this project: the quantity AcousticImpedanceRel that the unit systems and mappers of this part list.
// It converts through its base unit, One.
using System;
using System.Collections.Generic;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// Relative acoustic impedance, a ratio.
    /// </summary>
    public readonly struct AcousticImpedanceRel : IQuantity<AcousticImpedanceRelUnit>
    {
        /// <summary>
        /// The table has a single entry, One with factor 1, so every conversion maps One to One and
        /// leaves the number as it is: a relative impedance of 0.8 stays 0.8.
        /// </summary>
        private static readonly UnitConversions<AcousticImpedanceRelUnit> s_conversions = new UnitConversions<AcousticImpedanceRelUnit>(new Dictionary<AcousticImpedanceRelUnit, UnitConversion>
        {
            { AcousticImpedanceRelUnit.One, UnitConversion.Factor(1) },
        });

        public AcousticImpedanceRel(double value, AcousticImpedanceRelUnit unit)
        {
            // Even a pure ratio goes through EnsureValid before it is stored. This holds on every
            // path that builds an instance: the constructor, From, ToUnit and the zero held in
            // Info.
            Value = s_conversions.EnsureValid(value, unit);
            Unit = unit;
        }

        public static AcousticImpedanceRelUnit BaseUnit => AcousticImpedanceRelUnit.One;

        /// <summary>
        /// This stays after s_conversions because static initializers run in text order, and the
        /// zero instance built here needs that table. All seven dimension exponents are zero, which
        /// marks a dimensionless quantity.
        /// </summary>
        public static QuantityInfo<AcousticImpedanceRelUnit> Info { get; } = new QuantityInfo<AcousticImpedanceRelUnit>(nameof(AcousticImpedanceRel),
            s_conversions.UnitInfos, AcousticImpedanceRelUnit.One, new AcousticImpedanceRel(0, AcousticImpedanceRelUnit.One), new BaseDimensions(0, 0, 0, 0, 0, 0, 0));

        /// <summary>
        /// The cast to double drops any precision the QuantityValue carries beyond a double.
        /// </summary>
        public static AcousticImpedanceRel From(QuantityValue value, AcousticImpedanceRelUnit unit) => new AcousticImpedanceRel((double)value, unit);

        public double Value { get; }
        public AcousticImpedanceRelUnit Unit { get; }
        public BaseDimensions Dimensions => Info.BaseDimensions;
        public QuantityInfo<AcousticImpedanceRelUnit> QuantityInfo => Info;

        QuantityValue IQuantity.Value => Value;
        Enum IQuantity.Unit => Unit;
        QuantityInfo IQuantity.QuantityInfo => Info;

        public double As(AcousticImpedanceRelUnit unit) => s_conversions.Convert(Value, Unit, unit);
        /// <summary>
        /// Builds a fresh instance from the converted number, which runs the validity check again.
        /// </summary>
        public AcousticImpedanceRel ToUnit(AcousticImpedanceRelUnit unit) => new AcousticImpedanceRel(As(unit), unit);

        /// <summary>
        /// Typed and UnitFor first map untyped units and UnitsNet unit systems to
        /// AcousticImpedanceRelUnit, and the typed members then handle them.
        /// </summary>
        double IQuantity.As(Enum unit) => As(s_conversions.Typed(unit));
        double IQuantity.As(UnitSystem unitSystem) => As(s_conversions.UnitFor(unitSystem));
        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(s_conversions.Typed(unit));
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        IQuantity<AcousticImpedanceRelUnit> IQuantity<AcousticImpedanceRelUnit>.ToUnit(AcousticImpedanceRelUnit unit) => ToUnit(unit);
        IQuantity<AcousticImpedanceRelUnit> IQuantity<AcousticImpedanceRelUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        public override string ToString() => ToString(null, null);
        public string ToString(IFormatProvider provider) => ToString(null, provider);
        /// <summary>
        /// A null format becomes "g", and a null provider is passed on for the formatter to
        /// resolve.
        /// </summary>
        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format ?? "g", provider);
    }
}
