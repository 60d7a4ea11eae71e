using System;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using JetBrains.Annotations;
using UnitsNet;
using UnitsNet.InternalHelpers;

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    ///     Amount of substance fraction, also known as mole fraction (x_B), relative number of molecules of X (a substance) to the total number of molecules (of all substances in the mixture) is the ratio of the number of moles of a substance N_B to the total number of moles of all the n substances in the mixture.
    /// </summary>
    /// <remarks>
    ///     The SI unit of AmountOfSubstanceFraction is mole/mole.
    /// </remarks>
    public struct AmountOfSubstanceFraction :
        IQuantity<AmountOfSubstanceFractionUnit>
#if !NET40
        ,IEquatable<AmountOfSubstanceFraction>, IComparable, IComparable<AmountOfSubstanceFraction>, IConvertible, IFormattable
#else
        ,IComparable
#endif
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        private readonly AmountOfSubstanceFractionUnit? _unit;

        static AmountOfSubstanceFraction() {
            BaseUnit = AmountOfSubstanceFractionUnit.One;
            Units = Enum.GetValues(typeof(AmountOfSubstanceFractionUnit)).Cast<AmountOfSubstanceFractionUnit>().Except(new AmountOfSubstanceFractionUnit[]{ AmountOfSubstanceFractionUnit.Undefined }).ToArray();
            Zero = new AmountOfSubstanceFraction(0, BaseUnit);
            QuantityType = QuantityType.Undefined;
            BaseDimensions = BaseDimensions.Dimensionless;
            Info = new QuantityInfo<AmountOfSubstanceFractionUnit>("AmountOfSubstanceFraction",
                new UnitInfo<AmountOfSubstanceFractionUnit>[]
                {
                    new UnitInfo<AmountOfSubstanceFractionUnit>(AmountOfSubstanceFractionUnit.MolePerMole, BaseUnits.Undefined),
                    new UnitInfo<AmountOfSubstanceFractionUnit>(AmountOfSubstanceFractionUnit.One, BaseUnits.Undefined),
                    new UnitInfo<AmountOfSubstanceFractionUnit>(AmountOfSubstanceFractionUnit.Percent, BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);

            MaxValue = new AmountOfSubstanceFraction(double.MaxValue, BaseUnit);
            MinValue = new AmountOfSubstanceFraction(double.MinValue, BaseUnit);
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value in <see cref="AmountOfSubstanceFractionUnit" />.
        ///     <para>
        ///         Warning: Dangerous implicit type conversion participates in method resolution and changes the semantics of
        ///         preexisting code.
        ///     </para>
        /// </summary>
        public AmountOfSubstanceFraction(double value, AmountOfSubstanceFractionUnit unit)
        {
            if(unit == AmountOfSubstanceFractionUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value and unit system.
        /// </summary>
        public AmountOfSubstanceFraction(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = units?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        /// Information about this quantity.
        /// </summary>
        public static QuantityInfo<AmountOfSubstanceFractionUnit> Info { get; }
        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of AmountOfSubstanceFraction, which is One. All conversions go via this value.
        /// </summary>
        public static AmountOfSubstanceFractionUnit BaseUnit { get; }

        /// <summary>
        /// Represents the largest possible value of AmountOfSubstanceFraction
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static AmountOfSubstanceFraction MaxValue { get; }

        /// <summary>
        /// Represents the smallest possible value of AmountOfSubstanceFraction
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static AmountOfSubstanceFraction MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the AmountOfSubstanceFraction quantity.
        /// </summary>
        public static AmountOfSubstanceFractionUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit One.
        /// </summary>
        public static AmountOfSubstanceFraction Zero { get; }

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with -OR- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public AmountOfSubstanceFractionUnit Unit => _unit ?? BaseUnit;

        /// <summary>
        ///     The <see cref="QuantityInfo{AmountOfSubstanceFractionUnit}" /> of this quantity.
        /// </summary>
        public QuantityInfo<AmountOfSubstanceFractionUnit> QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="Info" /> of this quantity.
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get AmountOfSubstanceFraction in MolesPerMole.
        /// </summary>
        public double MolesPerMole => As(AmountOfSubstanceFractionUnit.MolePerMole);

        /// <summary>
        ///     Get AmountOfSubstanceFraction in Ones.
        /// </summary>
        public double Ones => As(AmountOfSubstanceFractionUnit.One);

        /// <summary>
        ///     Get AmountOfSubstanceFraction in Percents.
        /// </summary>
        public double Percents => As(AmountOfSubstanceFractionUnit.Percent);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(AmountOfSubstanceFractionUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(AmountOfSubstanceFractionUnit unit, [CanBeNull] IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Get AmountOfSubstanceFraction from MolesPerMole.
        /// </summary>
        public static AmountOfSubstanceFraction FromMolesPerMole(QuantityValue molespermole)
        {
            double value = (double) molespermole;
            return new AmountOfSubstanceFraction(value, AmountOfSubstanceFractionUnit.MolePerMole);
        }
        /// <summary>
        ///     Get AmountOfSubstanceFraction from Ones.
        /// </summary>
        public static AmountOfSubstanceFraction FromOnes(QuantityValue ones)
        {
            double value = (double) ones;
            return new AmountOfSubstanceFraction(value, AmountOfSubstanceFractionUnit.One);
        }
        /// <summary>
        ///     Get AmountOfSubstanceFraction from Percents.
        /// </summary>
        public static AmountOfSubstanceFraction FromPercents(QuantityValue percents)
        {
            double value = (double) percents;
            return new AmountOfSubstanceFraction(value, AmountOfSubstanceFractionUnit.Percent);
        }
        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="AmountOfSubstanceFractionUnit" /> to <see cref="AmountOfSubstanceFraction" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>AmountOfSubstanceFraction unit value.</returns>
        public static AmountOfSubstanceFraction From(QuantityValue value, AmountOfSubstanceFractionUnit fromUnit)
        {
            return new AmountOfSubstanceFraction((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <returns>The parsed <see cref= "AmountOfSubstanceFraction"/> quantity.</returns>
        public static AmountOfSubstanceFraction Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String to parse.. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit.
        ///     Defaults to <see cref= "UnitSystem.DefaultCulture"/> if null.
        /// </param>
        /// <returns>The parsed <see cref= "AmountOfSubstanceFraction"/> quantity.</returns>
        public static AmountOfSubstanceFraction Parse(string str, IFormatProvider provider)
        {
            return QuantityParser.Default.Parse<AmountOfSubstanceFraction, AmountOfSubstanceFractionUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse([CanBeNull] string str, out AmountOfSubstanceFraction result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit.
        ///     Defaults to <see cref= "UnitSystem.DefaultCulture"/> if null.
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse([CanBeNull] string str, [CanBeNull] IFormatProvider provider, out AmountOfSubstanceFraction result)
        {
            return QuantityParser.Default.TryParse<AmountOfSubstanceFraction, AmountOfSubstanceFractionUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <returns>The parsed unit.</returns>
        public static AmountOfSubstanceFractionUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit.
        ///     Defaults to <see cref= "UnitSystem.DefaultCulture"/> if null.
        /// </param>
        /// <returns>The parsed unit.</returns>
        public static AmountOfSubstanceFractionUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<AmountOfSubstanceFractionUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out AmountOfSubstanceFractionUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit.
        ///     Defaults to <see cref= "UnitSystem.DefaultCulture"/> if null.
        /// </param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out AmountOfSubstanceFractionUnit unit)
        {
            return UnitParser.Default.TryParse<AmountOfSubstanceFractionUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static AmountOfSubstanceFraction operator -(AmountOfSubstanceFraction right)
        {
            return new AmountOfSubstanceFraction(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="AmountOfSubstanceFraction" /> by adding <see cref="AmountOfSubstanceFraction" />s.</summary>
        public static AmountOfSubstanceFraction operator +(AmountOfSubstanceFraction left, AmountOfSubstanceFraction right)
        {
            return new AmountOfSubstanceFraction(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="AmountOfSubstanceFraction" /> by subtracting <see cref="AmountOfSubstanceFraction" />s.</summary>
        public static AmountOfSubstanceFraction operator -(AmountOfSubstanceFraction left, AmountOfSubstanceFraction right)
        {
            return new AmountOfSubstanceFraction(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="AmountOfSubstanceFraction" /> by multiplying value with a <see cref="double" />.</summary>
        public static AmountOfSubstanceFraction operator *(double left, AmountOfSubstanceFraction right)
        {
            return new AmountOfSubstanceFraction(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="AmountOfSubstanceFraction" /> by multiplying value with a <see cref="double" />.</summary>
        public static AmountOfSubstanceFraction operator *(AmountOfSubstanceFraction left, double right)
        {
            return new AmountOfSubstanceFraction(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="AmountOfSubstanceFraction" /> by dividing value by a <see cref="double" />.</summary>
        public static AmountOfSubstanceFraction operator /(AmountOfSubstanceFraction left, double right)
        {
            return new AmountOfSubstanceFraction(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="AmountOfSubstanceFraction" /> by <see cref="AmountOfSubstanceFraction" />.</summary>
        public static double operator /(AmountOfSubstanceFraction left, AmountOfSubstanceFraction right)
        {
            return left.Ones / right.Ones;
        }

        #endregion

        #region Comparison Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(AmountOfSubstanceFraction left, AmountOfSubstanceFraction right)
        {
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(AmountOfSubstanceFraction left, AmountOfSubstanceFraction right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(AmountOfSubstanceFraction left, AmountOfSubstanceFraction right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(AmountOfSubstanceFraction left, AmountOfSubstanceFraction right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(AmountOfSubstanceFraction left, AmountOfSubstanceFraction right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(AmountOfSubstanceFraction left, AmountOfSubstanceFraction right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is AmountOfSubstanceFraction objAmountOfSubstanceFraction))
                throw new ArgumentException("Expected type AmountOfSubstanceFraction.", nameof(obj));

            return CompareTo(objAmountOfSubstanceFraction);
        }

        /// <inheritdoc />
        public int CompareTo(AmountOfSubstanceFraction other)
        {
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>Compare equality to another AmountOfSubstanceFraction within the given absolute or relative tolerance.</summary>
        /// <param name="other">The other value to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the values are equal within the given tolerance; false otherwise.</returns>
        public bool Equals(AmountOfSubstanceFraction other, double tolerance, ComparisonType comparisonType)
        {
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            double thisValue = (double)this.Value;
            double otherValueInThisUnits = other.As(this.Unit);

            return Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if(ReferenceEquals(null, obj)) return false;

            return obj is AmountOfSubstanceFraction objAmountOfSubstanceFraction && Equals(objAmountOfSubstanceFraction);
        }

        /// <inheritdoc />
        public bool Equals(AmountOfSubstanceFraction other)
        {
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <inheritdoc />
        public override int GetHashCode() {
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode(); 
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        public double As(AmountOfSubstanceFractionUnit unit)
        {
            if (this.Unit == unit)
                return Convert.ToDouble(Value);

            return Convert.ToDouble(GetValueAs(unit));
        }

        /// <summary>
        ///     Converts this AmountOfSubstanceFraction to the value in the unit representation of <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>The value in the unit of the specified unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            return units == null ? 
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)) : 
                As(units.Value);
        }

        double IQuantity.As(Enum unit)
        {
            if(!(unit is AmountOfSubstanceFractionUnit unitAs))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof (AmountOfSubstanceFractionUnit)} is supported.", nameof(unit));

            return As(unitAs);
        }

        /// <summary>
        ///     Converts this AmountOfSubstanceFraction to another AmountOfSubstanceFraction with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A AmountOfSubstanceFraction with the specified unit.</returns>
        public AmountOfSubstanceFraction ToUnit(AmountOfSubstanceFractionUnit unit)
        {
            var convertedValue = GetValueAs(unit);
            return new AmountOfSubstanceFraction(convertedValue, unit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is AmountOfSubstanceFractionUnit unitAs))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(AmountOfSubstanceFractionUnit)} is supported.", nameof(unit));

            return ToUnit(unitAs);
        }

        /// <summary>
        ///     Converts this quantity to the unit representation in <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A quantity with the specified unit system.</returns>
        public AmountOfSubstanceFraction ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return units == null ? 
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)) : 
                ToUnit(units.Value);
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);
        IQuantity<AmountOfSubstanceFractionUnit> IQuantity<AmountOfSubstanceFractionUnit>.ToUnit(AmountOfSubstanceFractionUnit unit) => ToUnit(unit);
        IQuantity<AmountOfSubstanceFractionUnit> IQuantity<AmountOfSubstanceFractionUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case AmountOfSubstanceFractionUnit.MolePerMole: return _value;
                case AmountOfSubstanceFractionUnit.One: return _value;
                case AmountOfSubstanceFractionUnit.Percent: return _value*1e-2d;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        internal AmountOfSubstanceFraction ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new AmountOfSubstanceFraction(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(AmountOfSubstanceFractionUnit unit)
        {
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                case AmountOfSubstanceFractionUnit.MolePerMole: return baseUnitValue;
                case AmountOfSubstanceFractionUnit.One: return baseUnitValue;
                case AmountOfSubstanceFractionUnit.Percent: return baseUnitValue/1e-2d;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion
        
        #region ToString Methods

        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            return ToString("g");
        }

        /// <summary>
        ///     Get string representation of value and unit. By using 'g' as a standard format and <paramref name="provider"/> as the provider
        /// </summary>
        /// <param name="provider">The provider to use to format the value, or null to use the current culture's number format info.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">The provider to use to format the value, or null to use the current culture's number format info.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            string format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">The provider to use to format the value, or null to use the current culture's number format info.</param>
        /// <param name="format">String format to use with unit value and abbreviation.</param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString([CanBeNull] IFormatProvider provider, [NotNull] string format, [NotNull] params object[] args)
        {
            if(format == null) throw new ArgumentNullException(nameof(format));
            if(args == null) throw new ArgumentNullException(nameof(args));

            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);

            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit using current UI culture.
        /// </summary>
        /// <param name="format">String format to use with unit value and abbreviation, null to use 'g' as a standard format.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="format">String format to use with unit value and abbreviation.</param>
        /// <param name="provider">The provider to use to format the value, or null to use the current culture's number format info.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion

        #region IConvertible Methods

        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(AmountOfSubstanceFraction)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            return System.Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(AmountOfSubstanceFraction)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(AmountOfSubstanceFraction)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            return System.Convert.ToDecimal(_value);
        }

        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return System.Convert.ToDouble(_value);
        }

        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return System.Convert.ToInt16(_value);
        }

        int IConvertible.ToInt32(IFormatProvider provider)
        {
            return System.Convert.ToInt32(_value);
        }

        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return System.Convert.ToInt64(_value);
        }

        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return System.Convert.ToSByte(_value);
        }

        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return System.Convert.ToSingle(_value);
        }

        string IConvertible.ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if (conversionType == typeof(AmountOfSubstanceFraction))
                return this;
            else if (conversionType == typeof(AmountOfSubstanceFractionUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return QuantityType;
            else if (conversionType == typeof(QuantityInfo))
                return Info;
            else if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(AmountOfSubstanceFraction)} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            return System.Convert.ToUInt16(_value);
        }

        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return System.Convert.ToUInt32(_value);
        }

        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return System.Convert.ToUInt64(_value);
        }

        #endregion
    }
}
