// Own code of this project: the unit conversions of the quantities this part adds for its unit
// systems (Quantities/AccelerationSpeed.cs and the others written in the same form).
using System;
using System.Collections.Generic;
using System.Linq;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.UnitSystems
{
    /// <summary>
    /// How a value in one unit is taken to the quantity's base unit and back.
    /// </summary>
    internal sealed class UnitConversion
    {
        /// <summary>
        /// A unit with no fixed relation to the base unit: it converts only to itself.
        /// </summary>
        public static readonly UnitConversion None = new UnitConversion(null, null);

        public UnitConversion(Func<double, double> toBase, Func<double, double> fromBase)
        {
            ToBase = toBase;
            FromBase = fromBase;
        }

        public Func<double, double> ToBase { get; }
        public Func<double, double> FromBase { get; }

        /// <summary>
        /// One unit equals factor base units.
        /// </summary>
        public static UnitConversion Factor(double factor) => new UnitConversion(value => value * factor, value => value / factor);
    }

    internal sealed class UnitConversions<TUnit> where TUnit : struct, Enum
    {
        private readonly Dictionary<TUnit, UnitConversion> m_conversions;

        public UnitConversions(Dictionary<TUnit, UnitConversion> conversions)
        {
            m_conversions = conversions;
            UnitInfos = conversions.Keys
                .Select(unit => new UnitsNet.UnitInfo<TUnit>(unit, unit.ToString(), BaseUnits.Undefined))
                .ToArray();
        }

        public UnitsNet.UnitInfo<TUnit>[] UnitInfos { get; }

        /// <summary>
        /// The value when it is a finite number and the unit is one of the quantity's units.
        /// </summary>
        public double EnsureValid(double value, TUnit unit)
        {
            if (!m_conversions.ContainsKey(unit))
                throw new ArgumentException($"{unit} is not a unit of this quantity.", nameof(unit));
            return UnitsNet.InternalHelpers.Guard.EnsureValidNumber(value, nameof(value));
        }

        public double Convert(double value, TUnit from, TUnit to)
        {
            if (from.Equals(to))
                return value;

            var source = m_conversions[from];
            if (!m_conversions.TryGetValue(to, out var target))
                throw new ArgumentException($"{to} is not a unit of this quantity.", nameof(to));
            if (source.ToBase == null || target.FromBase == null)
                throw new NotSupportedException($"{from} can not be converted to {to}.");

            return target.FromBase(source.ToBase(value));
        }

        public TUnit Typed(Enum unit)
        {
            return unit is TUnit typed
                ? typed
                : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(TUnit)} is supported.", nameof(unit));
        }

        /// <summary>
        /// No unit of these quantities is tied to base units, so no unit system has one.
        /// </summary>
        public TUnit UnitFor(UnitSystem unitSystem)
        {
            if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));
            throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }
    }
}
