using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;
using Talneto.BaselineZ.Utils.UnitSystems.Units; 
namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{


    /// <summary>
    /// Single-unit dimensionless quantity built to the library's quantity pattern; every conversion
    /// routes through GApi, so adding a unit means extending both switch statements in
    /// GetValueInBaseUnit and GetValueAs as well as the unit list in Info.
    /// </summary>
    public struct GammaRay : IQuantity<GammaRayUnit>,
    
        IEquatable<GammaRay>, IComparable, IComparable<GammaRay>, IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);


        /// <summary>
        /// Raw magnitude in whatever unit the instance was created with; it is never normalized to
        /// the base unit, so conversions happen at the point of use.
        /// </summary>
        private readonly double _value;

        /// <summary>
        /// Nullable so that default(GammaRay) has no unit stored; Unit then falls back to BaseUnit,
        /// making the default struct read as zero GApi instead of carrying the Undefined unit that
        /// the constructors reject.
        /// </summary>
        private readonly GammaRayUnit? _unit;
        /// <summary>
        /// Static initialization order matters: BaseUnit must be set before MaxValue, MinValue and
        /// Zero are built, and Zero must exist before it is handed to QuantityInfo, otherwise those
        /// would capture default values.
        /// </summary>
        static GammaRay()
        {
            BaseDimensions = BaseDimensions.Dimensionless;
            BaseUnit = GammaRayUnit.GApi;
            MaxValue = new GammaRay(double.MaxValue, BaseUnit);
            MinValue = new GammaRay(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // Undefined is excluded so Units only lists units a quantity can actually be
            // constructed with; the constructor throws for Undefined.
            Units = Enum.GetValues(typeof(GammaRayUnit)).Cast<GammaRayUnit>().Except(new GammaRayUnit[]{ GammaRayUnit.Undefined })
                .ToArray();
            Zero = new GammaRay(0, BaseUnit);

            // Only GApi is registered, with undefined base units, so lookups by a UnitSystem's
            // base units can only match if that system's base units are also undefined; otherwise
            // the UnitSystem overloads throw.
            Info = new QuantityInfo<GammaRayUnit>(
                "GammaRay",
                new UnitInfo<GammaRayUnit>[]
                    {
                        new UnitInfo<GammaRayUnit>(
                            GammaRayUnit.GApi,
                            BaseUnits.Undefined),
                    },
                BaseUnit,                               
                Zero,
                BaseDimensions);
        }

        /// <summary>
        /// Rejects the Undefined unit and, through Guard, values the library considers invalid, so
        /// every constructed instance holds a usable unit and number. The arithmetic operators
        /// build results through this constructor and inherit the same check.
        /// </summary>
        public GammaRay(double value, GammaRayUnit unit)
        {
            if(unit == GammaRayUnit.Undefined)
              throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        /// Picks the first unit whose base units match the system; the value is taken as already
        /// being in that unit, not converted.
        /// </summary>
        public GammaRay(double value, UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // FirstOrDefault yields null when nothing matches, which is turned into an
            // ArgumentException below instead of a silent fallback to GApi.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
  
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = firstUnitInfo != null
                ? firstUnitInfo.Value                           // Default unit mapping from BaseUnits
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }
 
        public static QuantityInfo<GammaRayUnit> Info { get; }

        /// <summary>
        ///   The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }


        /// <summary>
        ///   The base unit of GammaRay, which is GApi. All conversions go via this value.
        /// </summary>
        public static GammaRayUnit BaseUnit { get; }

        /// <summary>
        /// Represents the largest possible value of GammaRay
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static GammaRay MaxValue { get; }

        /// <summary>
        /// Represents the smallest possible value of GammaRay
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static GammaRay MinValue { get; }

        /// <summary>
        ///   The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///   All units of measurement for the GammaRay quantity.
        /// </summary>
        public static GammaRayUnit[] Units { get; }

        /// <summary>
        /// Represents the zero value of GammaRay
        /// </summary>
        public static GammaRay Zero { get; }

        /// <inheritdoc />
        public double Value => _value;

        /// <inheritdoc />
        Enum IQuantity.Unit => Unit;

        /// <inheritdoc />
        public GammaRayUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc />
        public QuantityInfo<GammaRayUnit> QuantityInfo => Info;

        /// <inheritdoc />
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///   The <see cref="QuantityType" /> of this instance.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <inheritdoc />
        public BaseDimensions Dimensions => BaseDimensions;

  
        /// <summary>
        ///    Get GammaRay in GApis.
        /// </summary>
        public double GApis => As(GammaRayUnit.GApi);


        #region Static

        public static string GetAbbreviation(GammaRayUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        public static string GetAbbreviation(GammaRayUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation<GammaRayUnit>(unit, provider);
        }

        /// <summary>
        ///   Creates a <see cref="GammaRay" /> from <see cref="GApis" />.
        /// </summary>
        public static GammaRay FromGApis(QuantityValue gapis)
        {
            double value = (double) gapis;
            return new GammaRay(value, GammaRayUnit.GApi);
            
        }

        /// <summary>
        ///   Creates a <see cref="GammaRay" /> from <see cref="GammaRayUnit" />.
        /// </summary>
        public static GammaRay From(QuantityValue value, GammaRayUnit fromUnit)
        {
            return new GammaRay((double)value, fromUnit);
        }

        #endregion

        #region Parse Methods


        /// <inheritdoc cref="TryParse(string,out GammaRay)" />
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">
        ///   Expected string to have one value and one unit separated by space.-or-
        ///   Failure parsing string.
        /// </exception>
        /// <param name="str">
        ///   String to parse. Typically in the form: {number} {unit}
        /// </param>
        public static GammaRay Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///   Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///   String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">Format to use when parsing number and unit.</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">
        ///   Expected string to have one value and one unit separated by space.-or-
        ///   Failure parsing string.
        /// </exception>
        public static GammaRay Parse(string str, IFormatProvider provider)
        {

            return QuantityParser.Default.Parse<GammaRay, GammaRayUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///   Try to parse a string with one value and one unit into the quantity and its corresponding unit enum.
        ///   Typically, the string would have the form of "[value] [unit]", e.g. "5.5 m", where value is a number
        ///   and unit is an unit name or abbreviation, e.g. "m" or "meter".
        /// </summary>
        /// <param name="str">
        ///   String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, out GammaRay result)
        {
            return TryParse(str, null, out result);
        }

        /// <inheritdoc cref="TryParse(string,out GammaRay)" />
        /// <param name="str">
        ///   String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">Format to use when parsing number and unit.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out GammaRay result)
        {
            return QuantityParser.Default.TryParse<GammaRay, GammaRayUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <inheritdoc cref="ParseUnit(string,IFormatProvider)" />
        /// <exception cref="ArgumentNullException">If value is null.</exception>
        /// <exception cref="UnitsNetException">If value is empty string.</exception>
        /// <exception cref="UnitsNetException">Error parsing string.</exception>
        public static GammaRayUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///   Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///   String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">Format to use when parsing number and unit.</param>
        /// <exception cref="ArgumentNullException">If value is null.</exception>
        /// <exception cref="UnitsNetException">If value is empty string.</exception>
        /// <exception cref="UnitsNetException">Error parsing string.</exception>
        public static GammaRayUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<GammaRayUnit>(str, provider);
        }

        /// <summary>
        ///   Try to parse a unit string into the unit enum. See the overloaded version of this method for
        ///   more information about what string is supported.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">The parsed unit.</param>
        /// <returns>True if successful, otherwise false and unit is assigned the default value.</returns>
        public static bool TryParseUnit(string str, out GammaRayUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///   Try to parse a unit string into the unit enum. Typically the string should have the form of "[value] [unit]", e.g. "5.5 m", where value
        ///   is a number, and unit is either an unit name or unit abbreviation, e.g. "m" or "meter".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false and unit is assigned the default value.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out GammaRayUnit unit)
        {
            return UnitParser.Default.TryParse<GammaRayUnit>(str, provider, out unit);

        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static GammaRay operator -(GammaRay right)
        {
            return new GammaRay(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="GammaRay" /> by adding two <see cref="GammaRay" />.</summary>
        public static GammaRay operator +(GammaRay left, GammaRay right)
        {
            // The right operand is converted into the left operand's unit, so the result always
            // carries the left unit.
            return new GammaRay(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="GammaRay" /> by subtracting two <see cref="GammaRay" />.</summary>
        public static GammaRay operator -(GammaRay left, GammaRay right)
        {
            // Same unit rule as addition: the result is expressed in the left operand's unit.
            return new GammaRay(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="GammaRay" /> by multiplying value with a number.</summary>
        public static GammaRay operator *(double left, GammaRay right)
        {
            return new GammaRay(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="GammaRay" /> by multiplying value with a number.</summary>
        public static GammaRay operator *(GammaRay left, double right)
        {
            return new GammaRay(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="GammaRay" /> by dividing value by a number.</summary>
        public static GammaRay operator /(GammaRay left, double right)
        {
            // Division by zero is not guarded here; whatever the double division yields goes
            // through the constructor's value check.
            return new GammaRay(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing two <see cref="GammaRay" /> values.</summary>
        public static double operator /(GammaRay left, GammaRay right)
        {
            // Both sides are expressed in GApi before dividing, so the ratio does not depend on
            // the units the operands were created in. Dividing by a zero quantity is not guarded.
            return left.GApis / right.GApis;
        }

        #endregion

        #region Equality / IComparable

        /// <summary>
        /// Comparison operators convert the right operand into the left operand's unit and compare
        /// raw doubles, so NaN-free values compare as plain numbers.
        /// </summary>
        public static bool operator <=(GammaRay left, GammaRay right)
        {
            return left.Value <= right.GetValueAs(left.Unit);
        }

        public static bool operator >=(GammaRay left, GammaRay right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        public static bool operator <(GammaRay left, GammaRay right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        public static bool operator >(GammaRay left, GammaRay right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>
        /// Equality is exact double equality after conversion; use the tolerance overload of Equals
        /// when rounding may differ.
        /// </summary>
        public static bool operator ==(GammaRay left, GammaRay right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(GammaRay left, GammaRay right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // Null is rejected rather than sorted first, unlike the usual IComparable convention.
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if (!(obj is GammaRay obj1))
                throw new ArgumentException("Expected type GammaRay.", nameof(obj));
            return CompareTo(obj1);
        }

        /// <inheritdoc />
        public int CompareTo(GammaRay other)
        {
            // Uses double.CompareTo, which gives a total order that also places NaN consistently,
            // unlike the < and > operators.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>Returns true if equal to the other value converted to this unit.</summary>
        public bool Equals(GammaRay other)
        {           
            // The other value is converted into this unit, so a.Equals(b) compares in a's unit and
            // b.Equals(a) in b's; with only one unit these agree.
            double otherValueInThisUnits = other.GetValueAs(this.Unit);
            return _value.Equals(otherValueInThisUnits);
        }
 
        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            return !ReferenceEquals(null, obj) && (obj is GammaRay && Equals((GammaRay) obj));
        }

        /// <summary>
        /// <para>Compare equality to another GammaRay within the given absolute or relative tolerance.</para>
        /// <para>
        /// Relative tolerance is defined as the maximum allowable absolute difference between <see cref="GApis"/> and <see cref="GApis"/> to allow for equality,
        /// i.e. \left|this - other\right|\leq tolerance if <see cref="T:UnitsNet.ComparisonType.Relative"/>. See <see cref="T:UnitsNet.ComparisonType" /> for more info.
        /// </para>
        /// </summary>
        /// <param name="other">The other value to compare to.</param>
        /// <param name="tolerance">
        /// The absolute or relative tolerance value. Must be greater than or equal to 0.
        /// </param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the comparison is within the given tolerance, false otherwise.</returns>
        public bool Equals(GammaRay other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance would make every comparison fail, so it is rejected up front.
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");
            // Common conversion
            var thisValue = Value;
            // Tolerance is applied in this instance's unit, so an absolute tolerance of 2 means 2
            // of this.Unit.
            var otherValueInThisUnits = other.As(this.Unit);
            // Comparison
            return
                Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // The hash includes Unit, so two values Equals treats as equal but stored in different
            // units would hash differently; with the single GApi unit this cannot yet happen.
            return new { Info.Name, this.Value, this.Unit }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///   Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(GammaRayUnit unit)
        {
            // Shortcut when no conversion is needed; the stored value is returned unchanged.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        /// Convert to the value of the first unit whose base units match those in the provided unit system
        /// </summary>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            return unitInfo != null
                ? As(unitInfo.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///   Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        double IQuantity.As(Enum unit)
        {
            // The non-generic interface accepts any enum, so a unit from another quantity is
            // rejected here instead of being cast.
            if (!(unit is GammaRayUnit unitAsGammaRayUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(GammaRayUnit)} is supported.", nameof(unit));

            return As(unitAsGammaRayUnit);
        }

        /// <inheritdoc />
        public GammaRay ToUnit(GammaRayUnit unit)
        {
            var convertedValue = GetValueAs(unit);
            return new GammaRay(convertedValue, unit);
        }

        /// <summary>
        ///   Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Unit converted to the specified unit.</returns>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is GammaRayUnit unitAsGammaRayUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(GammaRayUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsGammaRayUnit);
        }

        /// <summary>
        /// Convert to the first unit whose base units match those in the provided unit system
        /// </summary>
        public GammaRay ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            return unitInfo != null
                ? ToUnit(unitInfo.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }
        
        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);
        IQuantity<GammaRayUnit> IQuantity<GammaRayUnit>.ToUnit(GammaRayUnit unit) => ToUnit(unit);
        IQuantity<GammaRayUnit> IQuantity<GammaRayUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        /// Every stored unit must have a case here; a unit missing from this switch surfaces only
        /// at runtime as NotImplementedException.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch (Unit)
            
            {
                case GammaRayUnit.GApi: return _value;
            
                default:
                    throw new NotImplementedException($"Can not convert {this.Unit} to base units.");
            }
        }
        
        /// <summary>
        /// Returns a copy whose unit is GApi; with GApi as the only unit the value is unchanged,
        /// for example 85 GApi stays 85 GApi.
        /// </summary>
        internal GammaRay ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new GammaRay(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Converts in two steps, stored unit to base and then base to target, so each new unit
        /// needs one case here and one in GetValueInBaseUnit rather than a case for every pair of
        /// units.
        /// </summary>
        private double GetValueAs(GammaRayUnit unit)
        {
            // Skipping conversion keeps the exact stored double and avoids a round trip through
            // the base unit.
            if (Unit == unit)
                return _value;
             
            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                case GammaRayUnit.GApi: return baseUnitValue;
                                       
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion



        #region ToString Methods

        /// <summary>
        ///   Get default string representation of value and unit.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            // "g" formats the value followed by the unit abbreviation in CurrentUICulture.
            return ToString(@"g");
        }

        /// <summary>
        ///   Get default string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString(@"g", provider);
        }

        /// <summary>
        ///   Get string representation of value and unit. The number of significant digits after the radix point is
        ///   specified by the <paramref name="significantDigitsAfterRadix" /> parameter.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///   Get string representation of value and unit using the given composite format.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="format">String format to use. Default value is "{0:s}".</param>
        /// <param name="args">Arguments for string format. Value and unit are implictly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the UI culture, matching the other ToString overloads.
            provider = provider ?? System.Globalization.CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        /// Get string representation of value and unit using <see cref="CultureInfo.CurrentUICulture" />.
        /// </summary>
        /// <param name="format">
        /// The format to use when formatting the number of this quantity, e.g. "g" for value and unit abbreviation
        /// or "s2" for two significant digits after the radix point.
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        /// Get string representation of value and unit using the given format and format provider.
        /// </summary>
        /// <param name="format">
        /// The format to use when formatting the number of this quantity, e.g. "g" for value and unit abbreviation
        /// or "s2" for two significant digits after the radix point.
        /// </param>
        /// <param name="provider">
        /// The format provider to use to lookup culture-specific information.
        /// </param>
        /// <returns>String representation.</returns>
        /// <exception cref="System.FormatException"/>
        /// <exception cref="NotSupportedException"/>
        public string ToString(string format, IFormatProvider provider)
        {
            return UnitsNet.QuantityFormatter.Format(this, format, provider);
        }
        #endregion

    #region iconvertible

        /// <summary>
        /// Reported as Object because this is not a primitive type; the numeric conversions below
        /// convert the raw stored value.
        /// </summary>
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(GammaRay)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // Numeric conversions use the value in its stored unit, not GApi, and System.Convert
            // throws OverflowException when it does not fit, for example 300 to byte.
            return System.Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(GammaRay)} to char is not supported.");

        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(GammaRay)} to DateTime is not supported.");
                        
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // System.Convert throws OverflowException for magnitudes beyond the decimal range,
            // such as MaxValue.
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
            return ToString(@"g", provider);
        }

        /// <summary>
        /// Only the quantity itself and its metadata types are supported; numeric targets go
        /// through the dedicated methods above.
        /// </summary>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if (conversionType == typeof(GammaRay))
                return this;
            else if (conversionType == typeof(GammaRayUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return QuantityType;
            else if (conversionType == typeof(QuantityInfo))
                return Info;
            else if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(GammaRay)} to {conversionType} is not supported.");

        }

        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            // Unsigned conversions throw OverflowException for negative values, for example -5
            // GApi to ushort.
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
