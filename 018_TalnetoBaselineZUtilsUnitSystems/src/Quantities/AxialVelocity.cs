using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    public struct AxialVelocity : IQuantity<AxialVelocityUnit>, IQuantity, IFormattable, IEquatable<AxialVelocity>, IComparable, IComparable<AxialVelocity>, IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        /// _unit is nullable so that default(AxialVelocity), which never runs a constructor, still
        /// reports a usable unit. Unit falls back to BaseUnit when it is null, so the default
        /// struct reads as 0 m/s.
        /// </summary>
        private readonly double _value;
        /// <summary>
        /// Null only in a default-constructed struct. Every constructor assigns a defined unit.
        /// </summary>
        private readonly AxialVelocityUnit? _unit;

        /// <summary>
        /// The order matters: BaseUnit must be set before MaxValue, MinValue and Zero are built
        /// from it, and Zero and BaseDimensions must exist before Info is built, since Info takes
        /// them as arguments. Swapping these lines would pass default values into Info.
        /// </summary>
        static AxialVelocity()
        {
            BaseUnit = AxialVelocityUnit.MeterPerSecond;
            MaxValue = new AxialVelocity(double.MaxValue, BaseUnit);
            MinValue = new AxialVelocity(double.MinValue, BaseUnit);
            QuantityType = UnitsNet.QuantityType.Undefined;
            // Units lists every enum member except Undefined, so a member added to
            // AxialVelocityUnit shows up here even if the conversion switches do not handle it
            // yet.
            Units = Enum.GetValues(typeof(AxialVelocityUnit)).Cast<AxialVelocityUnit>().Except(new AxialVelocityUnit[]{ AxialVelocityUnit.Undefined }).ToArray();
            Zero = new AxialVelocity(0, BaseUnit);
            // The dimension arguments give length to the first power and time to the minus one,
            // that is meters per second. The others are zero.
            BaseDimensions = new BaseDimensions(1, 0, -1, 0, 0, 0, 0);
            // Every unit is registered with BaseUnits.Undefined, so GetUnitInfosFor cannot match
            // any of them to a unit system's base units. As a result the UnitSystem constructor,
            // As(UnitSystem) and ToUnit(UnitSystem) throw ArgumentException for every system
            // unless these entries are given base units.
            Info = new QuantityInfo<AxialVelocityUnit>("AxialVelocity",
                new UnitInfo<AxialVelocityUnit>[] {
                    new UnitInfo<AxialVelocityUnit>(AxialVelocityUnit.FootPerHour, BaseUnits.Undefined),
                    new UnitInfo<AxialVelocityUnit>(AxialVelocityUnit.FootPerSecond, BaseUnits.Undefined),
                    new UnitInfo<AxialVelocityUnit>(AxialVelocityUnit.MeterPerHour, BaseUnits.Undefined),
                    new UnitInfo<AxialVelocityUnit>(AxialVelocityUnit.MeterPerSecond, BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///    Creates the quantity with the given value and unit.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="unit">The unit representation.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public AxialVelocity(double value, AxialVelocityUnit unit)
        {
            // Undefined is rejected so that every constructed value carries a unit the conversion
            // switches can handle.
            if(unit == AxialVelocityUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");

            // NaN and infinities are rejected here. Every arithmetic operator builds its result
            // through this constructor, so an operation that produces NaN or infinity (dividing by
            // 0.0, or overflowing double) throws instead of returning such a value.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with the given numeric value and unit system.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system whose base units select the unit.</param>
        public AxialVelocity(double value, UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // Only the first matching unit is used when several share the system's base units; the
            // order of the UnitInfo array above decides which.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            // The value is checked before the unit lookup, so an invalid number throws for the
            // value even when the unit system also has no match.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = units?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        public static QuantityInfo<AxialVelocityUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" />
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The <see cref="AxialVelocityUnit" /> which is used as the default when constructing the quantity
        ///     without explicitly specifying a unit.
        /// </summary>
        public static AxialVelocityUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of <see cref="AxialVelocity" />
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static AxialVelocity MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of <see cref="AxialVelocity" />
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static AxialVelocity MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     The units represented by <see cref="AxialVelocityUnit" /> that are supported by this quantity.
        /// </summary>
        public static AxialVelocityUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit <see cref="AxialVelocityUnit.MeterPerSecond" />.
        /// </summary>
        public static AxialVelocity Zero { get; }

        /// <inheritdoc />
        public double Value => _value;

        /// <summary>
        /// The explicit IQuantity members hand out the strongly typed versions, boxed as Enum or as
        /// the non-generic info, for callers that work with quantities of any type.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="AxialVelocity.BaseUnit" /> if default ctor was used.
        /// </summary>
        public AxialVelocityUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     The <see cref="QuantityInfo{TUnit}" /> of this quantity.
        /// </summary>
        public UnitsNet.QuantityInfo<AxialVelocityUnit> QuantityInfo => Info;

        UnitsNet.QuantityInfo IQuantity.QuantityInfo => Info;

        /// <inheritdoc />
        public QuantityType Type => QuantityType.Undefined;

        /// <inheritdoc />
        public BaseDimensions Dimensions => BaseDimensions;

        #region Conversion Properties

        /// <summary>
        ///     Get <see cref="AxialVelocity" /> in <see cref="AxialVelocityUnit.FootPerHour" />.
        /// </summary>
        public double FeetPerHour => As(AxialVelocityUnit.FootPerHour);

        /// <summary>
        ///     Get <see cref="AxialVelocity" /> in <see cref="AxialVelocityUnit.FootPerSecond" />.
        /// </summary>
        public double FeetPerSecond => As(AxialVelocityUnit.FootPerSecond);

        /// <summary>
        ///     Get <see cref="AxialVelocity" /> in <see cref="AxialVelocityUnit.MeterPerHour" />.
        /// </summary>
        public double MetersPerHour => As(AxialVelocityUnit.MeterPerHour);

        /// <summary>
        ///     Get <see cref="AxialVelocity" /> in <see cref="AxialVelocityUnit.MeterPerSecond" />.
        /// </summary>
        public double MetersPerSecond => As(AxialVelocityUnit.MeterPerSecond);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(AxialVelocityUnit unit)
        {
            // A null provider is passed through. The library then uses the current culture to look
            // up the abbreviation.
            return GetAbbreviation(unit, null);
        }


        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(AxialVelocityUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation<AxialVelocityUnit>(unit, provider);
        }

        #endregion
        #region Static Factory Methods

        /// <summary>
        ///     Get <see cref="AxialVelocity" /> from <see cref="AxialVelocityUnit.FootPerHour" />.
        /// </summary>
        /// <value>A unit of speed defined as one foot per hour.</value>
        public static AxialVelocity FromFeetPerHour(QuantityValue feetperhour)
        {
            // QuantityValue is narrowed to double. The constructor then rejects NaN and
            // infinities, so each From method throws on them.
            double value = (double) feetperhour;
            return new AxialVelocity(value, AxialVelocityUnit.FootPerHour);
        }
        /// <summary>
        ///     Get <see cref="AxialVelocity" /> from <see cref="AxialVelocityUnit.FootPerSecond" />.
        /// </summary>
        /// <value>A unit of speed defined as one foot per second.</value>
        public static AxialVelocity FromFeetPerSecond(QuantityValue feetpersecond)
        {
            double value = (double) feetpersecond;
            return new AxialVelocity(value, AxialVelocityUnit.FootPerSecond);
        }
        /// <summary>
        ///     Get <see cref="AxialVelocity" /> from <see cref="AxialVelocityUnit.MeterPerHour" />.
        /// </summary>
        /// <value>A unit of speed defined as one meter per hour.</value>
        public static AxialVelocity FromMetersPerHour(QuantityValue metersperhour)
        {
            double value = (double) metersperhour;
            return new AxialVelocity(value, AxialVelocityUnit.MeterPerHour);
        }
        /// <summary>
        ///     Get <see cref="AxialVelocity" /> from <see cref="AxialVelocityUnit.MeterPerSecond" />.
        /// </summary>
        /// <value>A unit of speed defined as one meter per second.</value>
        public static AxialVelocity FromMetersPerSecond(QuantityValue meterspersecond)
        {
            double value = (double) meterspersecond;
            return new AxialVelocity(value, AxialVelocityUnit.MeterPerSecond);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="AxialVelocityUnit" /> to <see cref="AxialVelocity" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>AxialVelocity unit value.</returns>
        public static AxialVelocity From(QuantityValue value, AxialVelocityUnit fromUnit)
        {
            // Parse and TryParse pass this method to the parser as the factory, so the value they
            // read is checked the same way as direct construction.
            return new AxialVelocity((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;" or "&lt;value&gt;
        ///     &lt;unit&gt;
        ///     &lt;value&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String of a value followed by a unit abbreviation in the current culture.
        /// </param>
        /// <exception cref="AmbiguousUnitParseException">
        ///     If more than one unit is represented by the specified unit abbreviation.
        ///     Example: Volume.Parse("1 cup") will throw, use <see cref="Parse(string,IFormatProvider)"/> with a
        ///     <see cref="CultureInfo"/> for a specific unit system instead, ex: Volume.Parse("1 cup", CultureInfo.GetCultureInfo("en-US")).
        /// </exception>
        /// <returns>Resulting unit quantity.</returns>
        public static AxialVelocity Parse(string str)
        {
            return Parse(str, null);
        }


        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;" or "&lt;value&gt;
        ///     &lt;unit&gt;
        ///     &lt;value&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String of a value followed by a unit abbreviation in the given culture.
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />
        ///     if null.
        /// </param>
        /// <exception cref="AmbiguousUnitParseException">
        ///     If more than one unit is represented by the specified unit abbreviation.
        ///     Example: Volume.Parse("1 cup") will throw, use <see cref="Parse(string,IFormatProvider)"/> with a
        ///     <see cref="CultureInfo"/> for a specific unit system instead, ex: Volume.Parse("1 cup", CultureInfo.GetCultureInfo("en-US")).
        /// </exception>
        /// <returns>Resulting unit quantity.</returns>
        public static AxialVelocity Parse(string str, IFormatProvider provider)
        {
            // A string with two quantities is accepted; the parser combines them into one result
            // through From.
            return QuantityParser.Default.Parse<AxialVelocity, AxialVelocityUnit>(
                str,
                provider,
                From);
        }


        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;" or
        ///     "&lt;value&gt; &lt;unit&gt;&lt;value&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String of a value followed by a unit abbreviation in the current culture.
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out AxialVelocity result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;" or
        ///     "&lt;value&gt; &lt;unit&gt;&lt;value&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String of a value followed by a unit abbreviation in the given culture.
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />
        ///     if null.
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out AxialVelocity result)
        {
            // Returns false instead of throwing when the text does not parse. result is then the
            // default struct, reading as 0 m/s.
            return QuantityParser.Default.TryParse<AxialVelocity, AxialVelocityUnit>(
                str,
                provider,
                From,
                out result);
        }


        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String of a unit abbreviation in the current culture.
        /// </param>
        /// <exception cref="AmbiguousUnitParseException">
        ///     If more than one unit is represented by the specified unit abbreviation.
        ///     Example: Volume.Parse("1 cup") will throw, use <see cref="Parse(string,IFormatProvider)"/> with a
        ///     <see cref="CultureInfo"/> for a specific unit system instead, ex: Volume.Parse("1 cup", CultureInfo.GetCultureInfo("en-US")).
        /// </exception>
        /// <returns>The parsed unit.</returns>
        public static AxialVelocityUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String of a unit abbreviation in the given culture.
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />
        ///     if null.
        /// </param>
        /// <exception cref="AmbiguousUnitParseException">
        ///     If more than one unit is represented by the specified unit abbreviation.
        ///     Example: Volume.Parse("1 cup") will throw, use <see cref="Parse(string,IFormatProvider)"/> with a
        ///     <see cref="CultureInfo"/> for a specific unit system instead, ex: Volume.Parse("1 cup", CultureInfo.GetCultureInfo("en-US")).
        /// </exception>
        /// <returns>The parsed unit.</returns>
        public static AxialVelocityUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<AxialVelocityUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String of a unit abbreviation in the current culture.
        /// </param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out AxialVelocityUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String of a unit abbreviation in the given culture.
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />
        ///     if null.
        /// </param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out AxialVelocityUnit unit)
        {
            return UnitParser.Default.TryParse<AxialVelocityUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static AxialVelocity operator -(AxialVelocity right)
        {
            // The result keeps the operand's unit, so negation never converts.
            return new AxialVelocity(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="AxialVelocity" /> by adding two <see cref="AxialVelocity" />, which are uniquely defined by their value and unit.</summary>
        public static AxialVelocity operator +(AxialVelocity left, AxialVelocity right)
        {
            // The result is in the left operand's unit and right is converted into it. Example: 1
            // m/s + 3600 m/h gives 2 m/s, while 3600 m/h + 1 m/s gives 7200 m/h.
            return new AxialVelocity(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="AxialVelocity" /> by subtracting two <see cref="AxialVelocity" />, which are uniquely defined by their value and unit.</summary>
        public static AxialVelocity operator -(AxialVelocity left, AxialVelocity right)
        {
            // Like addition, the result takes the left operand's unit.
            return new AxialVelocity(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="AxialVelocity" /> by multiplying value with a <see cref="double" />.</summary>
        public static AxialVelocity operator *(double left, AxialVelocity right)
        {
            return new AxialVelocity(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="AxialVelocity" /> by multiplying value with a <see cref="double" />.</summary>
        public static AxialVelocity operator *(AxialVelocity left, double right)
        {
            return new AxialVelocity(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="AxialVelocity" /> by dividing value by a <see cref="double" />.</summary>
        public static AxialVelocity operator /(AxialVelocity left, double right)
        {
            // Dividing by zero gives an infinity or NaN, which the constructor rejects with
            // ArgumentException.
            return new AxialVelocity(left.Value / right, left.Unit);
        }

        /// <summary>Get <see cref="double" /> by dividing two values of type <see cref="AxialVelocity" /> that are uniquely defined by their value and unit.</summary>
        public static double operator /(AxialVelocity left, AxialVelocity right)
        {
            // Both sides go to meters per second, so the ratio has no unit. Example: 3600 m/h / 2
            // m/s = 0.5. A zero divisor gives infinity or NaN here without any check.
            return left.MetersPerSecond / right.MetersPerSecond;
        }

        #endregion

        #region Comparison Operators

        /// <summary>Returns <c>true</c> if less or equal to.</summary>
        public static bool operator <=(AxialVelocity left, AxialVelocity right)
        {
            // Each comparison converts right into left's unit, so rounding in that conversion can
            // decide results at the boundary.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns <c>true</c> if greater than or equal to.</summary>
        public static bool operator >=(AxialVelocity left, AxialVelocity right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns <c>true</c> if less than.</summary>
        public static bool operator <(AxialVelocity left, AxialVelocity right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns <c>true</c> if greater than.</summary>
        public static bool operator >(AxialVelocity left, AxialVelocity right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns <c>true</c> if exactly equal.</summary>
        public static bool operator ==(AxialVelocity left, AxialVelocity right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns <c>true</c> if not exactly equal.</summary>
        public static bool operator !=(AxialVelocity left, AxialVelocity right)
        {
            // Defined through ==, so it carries the same exact-match behavior after conversion.
            return !(left == right);
        }

        #endregion


        #region Operators

        /// <summary>
        ///     Compare this instance to another <see cref="AxialVelocity" />, converted to this instance's unit.
        /// </summary>
        /// <param name="obj">An object to compare with.</param>
        /// <returns>A value indicating the relative order of the two values.</returns>
        /// <exception cref="ArgumentNullException">obj</exception>
        /// <exception cref="ArgumentException">Expected type AxialVelocity.</exception>
        public int CompareTo(object obj)
        {
            if(obj == null) throw new ArgumentNullException("obj");
            // Any non-AxialVelocity object, including other quantity types, is rejected instead of
            // compared.
            if(!(obj is AxialVelocity objAxialVelocity)) throw new ArgumentException("Expected type AxialVelocity.", "obj");
            return CompareTo(objAxialVelocity);
        }

        /// <summary>
        ///     Compare this instance to another <see cref="AxialVelocity" />, converted to this instance's unit.
        /// </summary>
        public int CompareTo(AxialVelocity other)
        {
            // double.CompareTo orders NaN below every number, but the constructors keep NaN out of
            // stored values.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Returns true if exactly equal.
        /// </summary>
        /// <param name="obj">An object to compare with.</param>
        /// <returns>True if the current value is equal to the other value.</returns>
        public override bool Equals(object obj)
        {
            // This check also covers boxed nulls, so Equals(object) returns false for them instead
            // of throwing.
            if(ReferenceEquals(null, obj)) return false;
            return obj is AxialVelocity objAxialVelocity && Equals(objAxialVelocity);
        }

        /// <summary>
        ///     Returns true if exactly equal.
        /// </summary>
        public bool Equals(AxialVelocity other)
        {
            // Equality converts both values to the base unit and compares the doubles exactly,
            // so 1 m/s and 3600 m/h are equal only if both land on exactly the same double there.
            // For values that went through conversion, use the overload that takes a tolerance.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }
        
        /// <summary>
        ///     Compare equality to another <see cref="AxialVelocity" /> within the given absolute or relative tolerance.
        /// </summary>
        /// <param name="other">The other <see cref="AxialVelocity" /> to compare to.</param>
        /// <param name="tolerance">
        ///     The absolute or relative tolerance value. Must be greater than or equal to 0.
        /// </param>
        /// <param name="comparisonType">
        ///     The comparison type: either absolute or relative.
        /// </param>
        /// <returns>
        ///     <c>True</c> if the absolute difference between the two values is less than or equal to
        ///     the <paramref name="tolerance" />; otherwise <c>false</c>.
        /// </returns>
        /// <exception cref="ArgumentOutOfRangeException">
        ///     Thrown when the <paramref name="tolerance" />
        ///     is negative.
        /// </exception>
        public bool Equals(AxialVelocity other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is rejected before any conversion is done.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");
        
            double thisValue = (double)this.Value;
            // other is brought into this unit, so an absolute tolerance is read in this instance's
            // unit. Example: a tolerance of 1 on a value in m/h means 1 m/h.
            double otherValueInThisUnits = other.As(this.Unit);
        
            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode()
        {
            // The hash uses the value in the base unit, so two quantities that Equals calls equal
            // (1 m/s and 3600 m/h) hash alike even when stored in different units.
            return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(AxialVelocityUnit unit)
        {
            // Same-unit requests return the stored value unchanged, so no rounding happens.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            return Convert.ToDouble(GetValueAs(unit));
        }

        /// <summary>
        ///     Convert to the first unit matching the base units of the given unit system.
        /// </summary>
        /// <returns>Value converted to the unit of the given unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            // This goes through the same lookup as the constructor, so with every unit registered
            // as BaseUnits.Undefined it reaches the throw below.
            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (unitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(unitInfo.Value);
        }

        /// <inheritdoc />
        double IQuantity.As(Enum unit)
        {
            // A unit enum from another quantity is rejected instead of being cast by its numeric
            // value.
            if (!(unit is AxialVelocityUnit unitAsAxialVelocityUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(AxialVelocityUnit)} is supported.", nameof(unit));

            return As(unitAsAxialVelocityUnit);
        }

        /// <summary>
        ///     Converts this AxialVelocity to another AxialVelocity with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A AxialVelocity with the specified unit.</returns>
        public AxialVelocity ToUnit(AxialVelocityUnit unit)
        {
            // The new instance is built through the constructor, so a conversion that overflows
            // double to infinity throws.
            var convertedValue = GetValueAs(unit);
            return new AxialVelocity(convertedValue, unit);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // Same type check as IQuantity.As, so foreign unit enums cannot be converted.
            if (!(unit is AxialVelocityUnit unitAsAxialVelocityUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(AxialVelocityUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsAxialVelocityUnit);
        }

        /// <summary>
        ///     Converts this AxialVelocity to the first unit matching the base units of the given unit system.
        /// </summary>
        /// <returns>A AxialVelocity with the unit of the given unit system.</returns>
        public AxialVelocity ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (unitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(unitInfo.Value);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <inheritdoc />
        IQuantity<AxialVelocityUnit> IQuantity<AxialVelocityUnit>.ToUnit(AxialVelocityUnit unit) => ToUnit(unit);

        /// <inheritdoc />
        IQuantity<AxialVelocityUnit> IQuantity<AxialVelocityUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        ///     Converts the current value + unit to the base unit.
        ///     This is typically the first step in converting.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            // Each case turns the stored value into meters per second, using 0.3048 meters per
            // foot and 3600 seconds per hour. Example: 3600 m/h gives 1 m/s. A unit added to
            // AxialVelocityUnit needs a case here and a matching case in GetValueAs, or
            // conversions from it throw NotImplementedException.
            switch(Unit)
            {
                case AxialVelocityUnit.FootPerHour: return (_value*0.3048)/3600;
                case AxialVelocityUnit.FootPerSecond: return (_value*0.3048);
                case AxialVelocityUnit.MeterPerHour: return (_value/3600);
                case AxialVelocityUnit.MeterPerSecond: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// The result is always in meters per second whatever the stored unit is, using the same
        /// factors as GetValueInBaseUnit.
        /// </summary>
        internal AxialVelocity ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new AxialVelocity(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Every conversion goes through meters per second: the value is first brought to the base
        /// unit, then out to the target. Example: 7200 ft/h becomes 7200*0.3048/3600 = 0.6096 m/s,
        /// then 0.6096/0.3048 = 2 ft/s. Returning early when the units match keeps the stored value
        /// bit for bit, with no rounding from the two steps.
        /// </summary>
        private double GetValueAs(AxialVelocityUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            // These are the exact inverses of the factors in GetValueInBaseUnit; the two switches
            // must be changed together. Example: 1 m/s gives 3600 m/h, or 1/0.3048 ≈ 3.2808 ft/s,
            // or about 11811 ft/h.
            switch(unit)
            {
                case AxialVelocityUnit.FootPerHour: return (baseUnitValue/0.3048)*3600;
                case AxialVelocityUnit.FootPerSecond: return (baseUnitValue/0.3048);
                case AxialVelocityUnit.MeterPerHour: return (baseUnitValue*3600);
                case AxialVelocityUnit.MeterPerSecond: return (baseUnitValue);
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
            // "g" is the general format: value and abbreviation in the current UI culture.
            return ToString("g");

        }
        
        /// <summary>
        ///     Get string representation of value and unit using the general format.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }


        /// <summary>
        ///     Get string representation of value and unit with the given number of significant digits after radix.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
    
            // The value is formatted by significant digits first, and then used as the format
            // string in the overload below.
            string valueString = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, valueString);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <param name="format">String format to use.</param>
        /// <param name="args">Arguments for string format. Value and unit are implictly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null)
                throw new ArgumentNullException("format");

            if (args == null)
                throw new ArgumentNullException("args");

            // When no provider is given this falls back to the UI culture, not the current culture
            // used by parsing and abbreviation lookup.
            var cultureProvider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            // Value and unit abbreviation become format arguments 0 and 1, and the caller's args
            // follow them.
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, cultureProvider, args);
            return string.Format(cultureProvider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit using the given format.
        /// </summary>
        /// <param name="format">The format to use for value and unit. E.g. "s" to show value and abbreviation with 3 significant digits.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit using the given format.
        /// </summary>
        /// <param name="format">The format to use for value and unit. E.g. "s" to show value and abbreviation with 3 significant digits.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            // Formatting uses the stored unit. Convert with ToUnit first to show another unit.
            return UnitsNet.QuantityFormatter.Format<AxialVelocityUnit>(this, format, provider);
        }

        #endregion



        #region IConvertible Members

        /// <inheritdoc />
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        /// <inheritdoc />
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(AxialVelocity)} to bool is not supported.");
        }

        /// <inheritdoc />
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // The numeric IConvertible members return the raw stored value in its own unit, not
            // meters per second. Convert throws OverflowException when the rounded value does not
            // fit the target type.
            return Convert.ToByte(_value);
        }

        /// <inheritdoc />
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(AxialVelocity)} to char is not supported.");
        }

        /// <inheritdoc />
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(AxialVelocity)} to DateTime is not supported.");
        }

        /// <inheritdoc />
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Values outside the decimal range throw OverflowException.
            return Convert.ToDecimal(_value);
        }

        /// <inheritdoc />
        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return Convert.ToDouble(_value);
        }

        /// <inheritdoc />
        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return Convert.ToInt16(_value);
        }

        /// <inheritdoc />
        int IConvertible.ToInt32(IFormatProvider provider)
        {
            // Convert rounds to the nearest integer, with ties to even, before the range check.
            return Convert.ToInt32(_value);
        }

        /// <inheritdoc />
        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return Convert.ToInt64(_value);
        }

        /// <inheritdoc />
        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return Convert.ToSByte(_value);
        }

        /// <inheritdoc />
        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return Convert.ToSingle(_value);
        }

        /// <inheritdoc />
        string IConvertible.ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <inheritdoc />
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only the quantity itself and its metadata types are supported; any other target type
            // throws InvalidCastException.
            if (conversionType == typeof(AxialVelocity)) return this;
            else if (conversionType == typeof(AxialVelocityUnit)) return Unit;
            else if (conversionType == typeof(QuantityType)) return QuantityType;
            else if (conversionType == typeof(UnitsNet.QuantityInfo)) return Info;
            else if (conversionType == typeof(BaseDimensions)) return BaseDimensions;
            else throw new InvalidCastException($"Converting {typeof(AxialVelocity)} to {conversionType} is not supported.");
        }

        /// <inheritdoc />
        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            return Convert.ToUInt16(_value);
        }

        /// <inheritdoc />
        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return Convert.ToUInt32(_value);
        }

        /// <inheritdoc />
        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return Convert.ToUInt64(_value);
        }

        #endregion
    }
}
