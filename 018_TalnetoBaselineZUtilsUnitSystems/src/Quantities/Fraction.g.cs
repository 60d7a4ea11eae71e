using System;
using System.Collections.Generic;
using UnitsNet;
using UnitsNet.InternalHelpers;
using System.Linq;
using System.Globalization;
using JetBrains.Annotations;
using Talneto.BaselineZ.Utils.UnitSystems.Units;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    ///     Dimensionless fraction.
    /// </summary>
    public struct Fraction : IQuantity<FractionUnit>, IQuantity, IFormattable, IEquatable<Fraction>, IComparable, IComparable<Fraction>, IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        /// The numeric value this quantity was constructed with.
        /// </summary> 
        private readonly double _value;

        /// <summary>
        /// The unit this quantity was constructed with -or- <see cref="BaseUnit"/> if default amount. <c>null</c> value can exist
        /// when users use the default struct constructor or IQuantity.
        /// </summary>        
        private readonly FractionUnit? _unit;

        static Fraction()
        {
            BaseUnit = FractionUnit.One;
            MaxValue = new Fraction(double.MaxValue, BaseUnit);
            MinValue = new Fraction(double.MinValue, BaseUnit);
            QuantityType = UnitsNet.QuantityType.Undefined;
            Units = Enum.GetValues(typeof(FractionUnit)).Cast<FractionUnit>().Except(new FractionUnit[]{ FractionUnit.Undefined }).ToArray();
            Zero = new Fraction(0, BaseUnit);
            Info = new QuantityInfo<FractionUnit>("Fraction",
                new UnitInfo<FractionUnit>[]
                {
                    new UnitInfo<FractionUnit>(FractionUnit.One, BaseUnits.Undefined),
                    new UnitInfo<FractionUnit>(FractionUnit.PartsPerBillion, BaseUnits.Undefined),
                    new UnitInfo<FractionUnit>(FractionUnit.PartsPerMillion, BaseUnits.Undefined),
                    new UnitInfo<FractionUnit>(FractionUnit.PartsPerTrillion, BaseUnits.Undefined),
                    new UnitInfo<FractionUnit>(FractionUnit.Percent, BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value in the given unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        public Fraction(double value, FractionUnit unit)
        {
            if(unit == Talneto.BaselineZ.Utils.UnitSystems.Units.FractionUnit.Undefined) throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value in units of the given unit system.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="unitSystem"></param>
        public Fraction(double value, UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            UnitsNet.UnitInfo<FractionUnit> firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = firstUnitInfo != null
                            ? firstUnitInfo.Value
                            : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Static Properties

        /// <inheritdoc cref="IQuantity.Info"/>
        public static QuantityInfo<FractionUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; } = BaseDimensions.Dimensionless;

        /// <summary>
        ///     The base unit of Fraction.
        /// </summary>
        public static FractionUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of Fraction
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Fraction MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of Fraction
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Fraction MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the Fraction quantity.
        /// </summary>
        public static FractionUnit[] Units { get; }

        /// <summary>
        ///     Gets a unit representing zero in the <see cref="BaseUnit" />.
        /// </summary>
        public static Fraction Zero { get; }

        #endregion


        #region Properties
        
        /// <inheritdoc cref="IQuantity.Value"/>
        public double Value => _value;

        Enum IQuantity.Unit => Unit;
        
        /// <inheritdoc cref="IQuantity.Unit"/>
        public FractionUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc cref="IQuantity.QuantityInfo"/>
        public QuantityInfo<FractionUnit> QuantityInfo => Info;

        /// <inheritdoc cref="IQuantity.QuantityInfo"/>
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <inheritdoc cref="IQuantity.Type"/>
        public QuantityType Type => QuantityType.Undefined;

        /// <inheritdoc cref="IQuantity.Dimensions"/>
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get Fraction in Ones.
        /// </summary>
        public double Ones => As(FractionUnit.One);

        /// <summary>
        ///     Get Fraction in PartsPerBillion.
        /// </summary>
        public double PartsPerBillion => As(FractionUnit.PartsPerBillion);

        /// <summary>
        ///     Get Fraction in PartsPerMillion.
        /// </summary>
        public double PartsPerMillion => As(FractionUnit.PartsPerMillion);

        /// <summary>
        ///     Get Fraction in PartsPerTrillion.
        /// </summary>
        public double PartsPerTrillion => As(FractionUnit.PartsPerTrillion);

        /// <summary>
        ///     Get Fraction in Percents.
        /// </summary>
        public double Percents => As(FractionUnit.Percent);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(FractionUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(FractionUnit unit, [CanBeNull] IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #region Unit Conversion

        /// <summary>
        ///     Creates a <see cref="Fraction" /> from <see cref="Ones" />.
        /// </summary>
        /// <value>The numeric value in the given unit.</value>
        public static Fraction FromOnes(QuantityValue ones)
        {
            double value = (double) ones;
            return new Fraction(value, FractionUnit.One);
        }

        /// <summary>
        ///     Creates a <see cref="Fraction" /> from <see cref="PartsPerBillion" />.
        /// </summary>
        /// <value>The numeric value in the given unit.</value>
        public static Fraction FromPartsPerBillion(QuantityValue partsperbillion)
        {
            double value = (double) partsperbillion;
            return new Fraction(value, FractionUnit.PartsPerBillion);
        }

        /// <summary>
        ///     Creates a <see cref="Fraction" /> from <see cref="PartsPerMillion" />.
        /// </summary>
        /// <value>The numeric value in the given unit.</value>
        public static Fraction FromPartsPerMillion(QuantityValue partspermillion)
        {
            double value = (double) partspermillion;
            return new Fraction(value, FractionUnit.PartsPerMillion);
        }

        /// <summary>
        ///     Creates a <see cref="Fraction" /> from <see cref="PartsPerTrillion" />.
        /// </summary>
        /// <value>The numeric value in the given unit.</value>
        public static Fraction FromPartsPerTrillion(QuantityValue partspertrillion)
        {
            double value = (double) partspertrillion;
            return new Fraction(value, FractionUnit.PartsPerTrillion);
        }

        /// <summary>
        ///     Creates a <see cref="Fraction" /> from <see cref="Percents" />.
        /// </summary>
        /// <value>The numeric value in the given unit.</value>
        public static Fraction FromPercents(QuantityValue percents)
        {
            double value = (double) percents;
            return new Fraction(value, FractionUnit.Percent);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.FractionUnit" /> to <see cref="Fraction" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>Fraction unit value.</returns>
        public static Fraction From(QuantityValue value, FractionUnit fromUnit)
        {
            return new Fraction((double)value, fromUnit);
        }
        
        #endregion

        #region Parsing

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" and
        ///     from it, create an instance of Fraction .
        /// </summary>
        ///
        /// <param name="str">
        ///     Text to parse. Examples: "1.5 kg", "1.5 kg * 2.0 m"
        ///     Note: Only works with the abbreviated form, full names not supported.
        /// </param>
        ///
        /// <returns>
        ///     Fraction .
        /// </returns>
        public static Fraction Parse(string str)
        {
            return Parse(str, null);
        }
        
        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" and
        ///     from it, create an instance of Fraction .
        /// </summary>
        ///
        /// <param name="str">
        ///     Text to parse. Examples: "1.5 kg", "1.5 kg * 2.0 m"
        ///     Note: Only works with the abbreviated form, full names not supported.
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.
        ///     Examples: en-US, en-GB, de-DE, fr-FR, ru-RU, es-ES
        /// </param>
        ///
        /// <returns>
        ///     Fraction .
        /// </returns>
        public static Fraction Parse(string str, IFormatProvider provider)
        {
            return QuantityParser.Default.Parse<Fraction, FractionUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;"
        ///     and from it create an instance of Fraction .
        /// </summary>
        /// <param name="str">
        ///     Text to parse. Examples: "1.5 kg", "1.5 kg * 2.0 m"
        ///     Note: Only works with the abbreviated form, full names not supported.
        /// </param>
        /// <param name="result">Resulting quantity if successful.</param>
        // ReSharper disable once MethodOverloadWithOptionalParameter
        public static bool TryParse(string str, out Fraction result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;"
        ///     and from it create an instance of Fraction .
        /// </summary>
        /// <param name="str">
        ///     Text to parse. Examples: "1.5 kg", "1.5 kg * 2.0 m"
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.
        ///     Examples: en-US, en-GB, de-DE, fr-FR, ru-RU, es-ES
        /// </param>
        /// <param name="result">Resulting quantity if successful.</param>
        public static bool TryParse([CanBeNull] string str, [CanBeNull] IFormatProvider provider, out Fraction result)
        {
            return QuantityParser.Default.TryParse<Fraction, FractionUnit>(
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
        /// <returns>
        ///     Fraction unit value.
        /// </returns>
        public static FractionUnit ParseUnit(string str)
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
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.
        ///     Examples: en-US, en-GB, de-DE, fr-FR, ru-RU, es-ES
        /// </param>
        /// <returns>
        ///     Fraction unit value.
        /// </returns>
        public static FractionUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<FractionUnit>(str, provider);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="unit">Resulting unit if successful.</param>
        // ReSharper disable once MethodOverloadWithOptionalParameter
        public static bool TryParseUnit(string str, out FractionUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }
        
        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.
        ///     Examples: en-US, en-GB, de-DE, fr-FR, ru-RU, es-ES
        /// </param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, IFormatProvider provider, out FractionUnit unit)
        {
            return UnitParser.Default.TryParse<FractionUnit>(str, provider, out unit);
        }

        #endregion

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static Fraction operator -(Fraction right)
        {
            return new Fraction(-right.Value, right.Unit);
        }

        /// <inheritdoc/>
        public static Fraction operator +(Fraction left, Fraction right)
        {
            return new Fraction(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Subtracts two <see cref="Fraction" />.</summary>
        /// <returns>The subtracted value.</returns>
        public static Fraction operator -(Fraction left, Fraction right)
        {
            return new Fraction(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <inheritdoc/>
        public static Fraction operator *(double left, Fraction right)
        {
            return new Fraction(left * right.Value, right.Unit);
        }

        /// <inheritdoc/>
        public static Fraction operator *(Fraction left, double right)
        {
            return new Fraction(left.Value * right, left.Unit);
        }

        /// <inheritdoc/>
        public static Fraction operator /(Fraction left, double right)
        {
            return new Fraction(left.Value / right, left.Unit);
        }
        
        /// <inheritdoc/>
        public static double operator /(Fraction left, Fraction right)
        {
            return left.Ones / right.Ones;
        }

        #endregion

        #region Equality / IComparable

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(Fraction left, Fraction right)
        {
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(Fraction left, Fraction right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(Fraction left, Fraction right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(Fraction left, Fraction right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(Fraction left, Fraction right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(Fraction left, Fraction right)
        {
            return !(left == right);
        }

        public Int32 CompareTo(object obj)
        {
            if(obj == null) throw new ArgumentNullException("obj");
            if(!(obj is Fraction objFraction)) throw new ArgumentException("Expected type Fraction.", "obj");
			return CompareTo(objFraction);
        }
        
        public Int32 CompareTo(Fraction other)
        {
			return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc/>
        public override bool Equals(object obj)
        {
            if(obj is null || !(obj is Fraction objFraction))
            {
	            return false;
            }

            return Equals(objFraction);
        }

        /// <inheritdoc/>
        public bool Equals(Fraction other)
        {
	        return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <inheritdoc/>
        public bool Equals(Fraction other, double tolerance, ComparisonType comparisonType)
        {
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            double thisValue = (double)this.Value;
            double otherValue = other.As(this.Unit);
            return UnitsNet.Comparison.Equals(thisValue, otherValue, tolerance, comparisonType);
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode()
        {
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(FractionUnit unit) => Unit == unit ? Convert.ToDouble(Value) : Convert.ToDouble(GetValueAs(unit));

        /// <summary>
        ///     Convert to the first unit of the given unit system.
        /// </summary>
        /// <returns>Value converted to the unit of the unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            UnitsNet.UnitInfo<FractionUnit> firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (firstUnitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(firstUnitInfo.Value);
        }

        /// <inheritdoc />
        double IQuantity.As(Enum unit)
        {
            if (!(unit is FractionUnit unitAsFractionUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(FractionUnit)} is supported.", nameof(unit));

            return As(unitAsFractionUnit);
        }

        /// <summary>
        ///     Converts this Fraction to another Fraction with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A Fraction with the specified unit.</returns>
        public Fraction ToUnit(FractionUnit unit)
        {
            var convertedValue = GetValueAs(unit);
            return new Fraction(convertedValue, unit);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is FractionUnit unitAsFractionUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(FractionUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsFractionUnit);
        }

        /// <summary>
        ///     Converts this Fraction to the first unit of the given unit system.
        /// </summary>
        /// <returns>A Fraction with the unit of the unit system.</returns>
        public Fraction ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            UnitsNet.UnitInfo<FractionUnit> firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (firstUnitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(firstUnitInfo.Value);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <inheritdoc />
        IQuantity<FractionUnit> IQuantity<FractionUnit>.ToUnit(FractionUnit unit) => ToUnit(unit);

        /// <inheritdoc />
        IQuantity<FractionUnit> IQuantity<FractionUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        ///     Converts the current value + unit to the base unit.
        ///     This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                case FractionUnit.One: return _value;
                case FractionUnit.PartsPerBillion: return _value*1e-9;
                case FractionUnit.PartsPerMillion: return _value*1e-6;
                case FractionUnit.PartsPerTrillion: return _value*1e-12;
                case FractionUnit.Percent: return _value*1e-2;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        internal Fraction ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new Fraction(baseUnitValue, BaseUnit);                
        }

        private double GetValueAs(FractionUnit unit)
        {
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case FractionUnit.One: return baseUnitValue;
                case FractionUnit.PartsPerBillion: return baseUnitValue/1e-9;
                case FractionUnit.PartsPerMillion: return baseUnitValue/1e-6;
                case FractionUnit.PartsPerTrillion: return baseUnitValue/1e-12;
                case FractionUnit.Percent: return baseUnitValue/1e-2;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        /// <summary>
        ///     <para>Get default string representation of value and unit.</para>
        ///     <para>
        ///         To specify a format and culture, use <see cref="ToString(string, System.IFormatProvider)" />. To specify
        ///         culture, use
        ///         <see cref="ToString(System.IFormatProvider)" /> and to use the default ToString(), use
        ///         <see cref="QuantityFormatter.DefaultFormatSpecifier" />.
        ///     </para>
        /// </summary>
        public override string ToString()
        {
            return ToString("g");
        }

        /// <summary>
        ///     <para>Get default string representation of value and unit using the specified format provider to localize.</para>
        ///     <para>
        ///         To specify a format and culture, use <see cref="ToString(string, System.IFormatProvider)" /> and to use the
        ///         default ToString(), use <see cref="QuantityFormatter.DefaultFormatSpecifier" />.
        ///     </para>
        /// </summary>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <remarks>This method is deprecated and will be removed at a future release. Please use ToString("s2") or ToString("s2", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.</remarks>
        [Obsolete(@"This method is deprecated and will be removed at a future release. Please use ToString(""s2"") or ToString(""s2"", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            string format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="format">The format string.</param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arg0 and arg1.</param>
        /// <exception cref="FormatException">The format is invalid.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="format" /> is null.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="args" /> is null.</exception>
        /// <remarks>This method is deprecated and will be removed at a future release. Please use string.Format().</remarks>
        [Obsolete(@"This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     <para>Get string representation of value and unit. Using the current UI culture to localize unit.</para>
        /// </summary>
        /// <param name="format">The format string.</param>
        /// <exception cref="FormatException">The format is invalid.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="format" /> is null.</exception>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     <para>Get string representation of value and unit.</para>
        /// </summary>
        /// <param name="format">The format string.</param>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <exception cref="FormatException">The format is invalid.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="format" /> is null.</exception>
        public string ToString(string format, [CanBeNull] IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion

        #region IConvertible Members

        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Fraction)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Fraction)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Fraction)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            return Convert.ToDecimal(_value);
        }

        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return Convert.ToDouble(_value);
        }

        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return Convert.ToInt16(_value);
        }

        int IConvertible.ToInt32(IFormatProvider provider)
        {
            return Convert.ToInt32(_value);
        }

        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return Convert.ToInt64(_value);
        }

        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return Convert.ToSByte(_value);
        }

        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return Convert.ToSingle(_value);
        }

        string IConvertible.ToString(IFormatProvider provider)
        {
            return this.ToString("g", provider); // Use ToString using "g" (general format) and not custom (which would default to G)
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if (conversionType == typeof(Fraction))
                return this;
            if (conversionType == typeof(FractionUnit))
                return this.Unit;
            else if (conversionType == typeof(QuantityType))
                return QuantityType;
            else if (conversionType == typeof(QuantityInfo))
                return Info;
            else if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(Fraction)} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            return Convert.ToUInt16(_value);
        }

        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return Convert.ToUInt32(_value);
        }

        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return Convert.ToUInt64(_value);
        }

        #endregion
    }
}
