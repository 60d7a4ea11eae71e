using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Numerics;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;


namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    ///     Rate at which wellbore trajectory curvature changes.
    /// </summary>
    public struct DogLegSeverity : IQuantity<DogLegSeverityUnit>, IFormattable, IEquatable<DogLegSeverity>, IComparable, IComparable<DogLegSeverity>, IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        private readonly DogLegSeverityUnit? _unit;

        static DogLegSeverity()
        {
            // The first slot is the length exponent. Radians carry no dimension, so every unit
            // here reduces to one over a length.
            BaseDimensions = new BaseDimensions(-1, 0, 0, 0, 0, 0, 0);

            // All conversions route through this unit, and Zero, MaxValue and MinValue are
            // expressed in it. Changing it means rewriting both conversion switches.
            BaseUnit = DogLegSeverityUnit.RadianPerMeter;
            MaxValue = new DogLegSeverity(double.MaxValue, BaseUnit);
            MinValue = new DogLegSeverity(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // Undefined is dropped, so Units lists only the nine units that can actually be
            // constructed.
            Units = Enum.GetValues(typeof(DogLegSeverityUnit)).Cast<DogLegSeverityUnit>().Except(new DogLegSeverityUnit[]{ DogLegSeverityUnit.Undefined }).ToArray();
            // Zero must be assigned before Info, because the QuantityInfo constructor below
            // receives it as an argument.
            Zero = new DogLegSeverity(0, BaseUnit);
            // No unit maps to SI base units, so GetUnitInfosFor finds nothing. The UnitSystem
            // overloads therefore throw their "No units were found" ArgumentException.
            Info = new QuantityInfo<DogLegSeverityUnit>("DogLegSeverity",
                new UnitInfo<DogLegSeverityUnit>[]
                {
                    new UnitInfo<DogLegSeverityUnit>(DogLegSeverityUnit.DegreePerFoot, BaseUnits.Undefined),
                    new UnitInfo<DogLegSeverityUnit>(DogLegSeverityUnit.DegreePerHundredFeet, BaseUnits.Undefined),
                    new UnitInfo<DogLegSeverityUnit>(DogLegSeverityUnit.DegreePerHundredMeter, BaseUnits.Undefined),
                    new UnitInfo<DogLegSeverityUnit>(DogLegSeverityUnit.DegreePerMeter, BaseUnits.Undefined),
                    new UnitInfo<DogLegSeverityUnit>(DogLegSeverityUnit.DegreePerTenMeter, BaseUnits.Undefined),
                    new UnitInfo<DogLegSeverityUnit>(DogLegSeverityUnit.DegreePerThirtyFeet, BaseUnits.Undefined),
                    new UnitInfo<DogLegSeverityUnit>(DogLegSeverityUnit.DegreePerThirtyMeter, BaseUnits.Undefined),
                    new UnitInfo<DogLegSeverityUnit>(DogLegSeverityUnit.RadianPerFoot, BaseUnits.Undefined),
                    new UnitInfo<DogLegSeverityUnit>(DogLegSeverityUnit.RadianPerMeter, BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates the quantity with a value and unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public DogLegSeverity(double value, DogLegSeverityUnit unit)
        {
            // Undefined is rejected here, so every instance built through a constructor holds a
            // real unit.
            if(unit == DogLegSeverityUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");

            // Guard.EnsureValidNumber throws on NaN or infinity, so every operator that builds a
            // new instance also throws if its arithmetic yields such a value. Dividing by zero and
            // overflowing multiplication both end up here.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with a value in the new unit specified.
        /// </summary>
        /// <param name="value">The numeric value to convert to the new unit and construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public DogLegSeverity(double value, UnitSystem unitSystem)
        {
            // This is checked before the lookup, because reading BaseUnits on null would raise a
            // NullReferenceException instead.
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // Only the first matching unit is taken. When several units match, their order in Info
            // decides which one is used.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
            // The value is validated before the unit check, so a NaN value together with an
            // unmatched system reports the value error first.
            _unit = units?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit <see cref="DogLegSeverityUnit.RadianPerMeter"/>.
        /// </summary>
        public static DogLegSeverity Zero { get; }


        /// <summary>
        ///     The numeric value of this quantity.
        /// </summary>	
        public double Value => _value;

        /// <summary>
        ///     The unit representation of this quantity. If none was specified during construction, it will be <see cref="BaseUnit" />.
        /// </summary>
        public DogLegSeverityUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        /// The non-generic interface sees the same unit, boxed as an Enum.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     The <see cref="UnitsNet.BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     All units of measurement for this quantity.
        /// </summary>
        public static DogLegSeverityUnit[] Units { get; }

        /// <summary>
        ///     The <see cref="DogLegSeverityUnit" /> that is used to construct quantities without specifying a unit.
        ///     Its value is <see cref="DogLegSeverityUnit.RadianPerMeter" />.
        /// </summary>
        public static DogLegSeverityUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of DogLegSeverity
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static DogLegSeverity MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of DogLegSeverity
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static DogLegSeverity MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityInfo"/> of this quantity.
        /// </summary>
        public static QuantityInfo<DogLegSeverityUnit> Info { get; }

        /// <summary>
        ///     The <see cref="QuantityInfo"/> of this quantity.
        /// </summary>
        public QuantityInfo<DogLegSeverityUnit> QuantityInfo => Info;

        /// <summary>
        /// This is the same instance as Info, exposed as the non-generic QuantityInfo for the
        /// interface.
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> of this quantity instance.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="UnitsNet.BaseDimensions" /> of this quantity instance.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #region Conversion Properties

        /// <summary>
        ///     Get DogLegSeverity in DegreesPerFoot.
        /// </summary>
        public double DegreesPerFoot => As(DogLegSeverityUnit.DegreePerFoot);

        /// <summary>
        ///     Get DogLegSeverity in DegreesPerHundredFeet.
        /// </summary>
        public double DegreesPerHundredFeet => As(DogLegSeverityUnit.DegreePerHundredFeet);

        /// <summary>
        ///     Get DogLegSeverity in DegreesPerHundredMeter.
        /// </summary>
        public double DegreesPerHundredMeter => As(DogLegSeverityUnit.DegreePerHundredMeter);

        /// <summary>
        ///     Get DogLegSeverity in DegreesPerMeter.
        /// </summary>
        public double DegreesPerMeter => As(DogLegSeverityUnit.DegreePerMeter);

        /// <summary>
        ///     Get DogLegSeverity in DegreesPerTenMeter.
        /// </summary>
        public double DegreesPerTenMeter => As(DogLegSeverityUnit.DegreePerTenMeter);

        /// <summary>
        ///     Get DogLegSeverity in DegreesPerThirtyFeet.
        /// </summary>
        public double DegreesPerThirtyFeet => As(DogLegSeverityUnit.DegreePerThirtyFeet);

        /// <summary>
        ///     Get DogLegSeverity in DegreesPerThirtyMeter.
        /// </summary>
        public double DegreesPerThirtyMeter => As(DogLegSeverityUnit.DegreePerThirtyMeter);

        /// <summary>
        ///     Get DogLegSeverity in RadiansPerFoot.
        /// </summary>
        public double RadiansPerFoot => As(DogLegSeverityUnit.RadianPerFoot);

        /// <summary>
        ///     Get DogLegSeverity in RadiansPerMeter.
        /// </summary>
        public double RadiansPerMeter => As(DogLegSeverityUnit.RadianPerMeter);

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(DogLegSeverityUnit unit)
        {
            // A null provider leaves the culture choice to the abbreviation cache.
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to the current culture if null.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(DogLegSeverityUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        /// <summary>
        ///     Creates a <see cref="DogLegSeverity"/> from <see cref="DogLegSeverityUnit.DegreePerFoot"/>.
        /// </summary>
        public static DogLegSeverity FromDegreesPerFoot(QuantityValue degreesperfoot)
        {
            // The QuantityValue is narrowed to double here. Validation of NaN and infinity happens
            // in the constructor.
            double value = (double) degreesperfoot;
            return new DogLegSeverity(value, DogLegSeverityUnit.DegreePerFoot);
        }

        /// <summary>
        ///     Creates a <see cref="DogLegSeverity"/> from <see cref="DogLegSeverityUnit.DegreePerHundredFeet"/>.
        /// </summary>
        public static DogLegSeverity FromDegreesPerHundredFeet(QuantityValue degreesperhundredfeet)
        {
            double value = (double) degreesperhundredfeet;
            return new DogLegSeverity(value, DogLegSeverityUnit.DegreePerHundredFeet);
        }

        /// <summary>
        ///     Creates a <see cref="DogLegSeverity"/> from <see cref="DogLegSeverityUnit.DegreePerHundredMeter"/>.
        /// </summary>
        public static DogLegSeverity FromDegreesPerHundredMeter(QuantityValue degreesperhundredmeter)
        {
            double value = (double) degreesperhundredmeter;
            return new DogLegSeverity(value, DogLegSeverityUnit.DegreePerHundredMeter);
        }

        /// <summary>
        ///     Creates a <see cref="DogLegSeverity"/> from <see cref="DogLegSeverityUnit.DegreePerMeter"/>.
        /// </summary>
        public static DogLegSeverity FromDegreesPerMeter(QuantityValue degreespermeter)
        {
            double value = (double) degreespermeter;
            return new DogLegSeverity(value, DogLegSeverityUnit.DegreePerMeter);
        }

        /// <summary>
        ///     Creates a <see cref="DogLegSeverity"/> from <see cref="DogLegSeverityUnit.DegreePerTenMeter"/>.
        /// </summary>
        public static DogLegSeverity FromDegreesPerTenMeter(QuantityValue degreespertenmeter)
        {
            double value = (double) degreespertenmeter;
            return new DogLegSeverity(value, DogLegSeverityUnit.DegreePerTenMeter);
        }

        /// <summary>
        ///     Creates a <see cref="DogLegSeverity"/> from <see cref="DogLegSeverityUnit.DegreePerThirtyFeet"/>.
        /// </summary>
        public static DogLegSeverity FromDegreesPerThirtyFeet(QuantityValue degreesperthirtyfeet)
        {
            double value = (double) degreesperthirtyfeet;
            return new DogLegSeverity(value, DogLegSeverityUnit.DegreePerThirtyFeet);
        }

        /// <summary>
        ///     Creates a <see cref="DogLegSeverity"/> from <see cref="DogLegSeverityUnit.DegreePerThirtyMeter"/>.
        /// </summary>
        public static DogLegSeverity FromDegreesPerThirtyMeter(QuantityValue degreesperthirtymeter)
        {
            double value = (double) degreesperthirtymeter;
            return new DogLegSeverity(value, DogLegSeverityUnit.DegreePerThirtyMeter);
        }

        /// <summary>
        ///     Creates a <see cref="DogLegSeverity"/> from <see cref="DogLegSeverityUnit.RadianPerFoot"/>.
        /// </summary>
        public static DogLegSeverity FromRadiansPerFoot(QuantityValue radiansperfoot)
        {
            double value = (double) radiansperfoot;
            return new DogLegSeverity(value, DogLegSeverityUnit.RadianPerFoot);
        }

        /// <summary>
        ///     Creates a <see cref="DogLegSeverity"/> from <see cref="DogLegSeverityUnit.RadianPerMeter"/>.
        /// </summary>
        public static DogLegSeverity FromRadiansPerMeter(QuantityValue radianspermeter)
        {
            double value = (double) radianspermeter;
            return new DogLegSeverity(value, DogLegSeverityUnit.RadianPerMeter);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="DogLegSeverityUnit" /> to <see cref="DogLegSeverity" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>DogLegSeverity unit value.</returns>
        public static DogLegSeverity From(QuantityValue value, DogLegSeverityUnit fromUnit)
        {
            // An Undefined fromUnit throws an ArgumentException from the constructor.
            return new DogLegSeverity((double)value, fromUnit);
        }

        #endregion
        
        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;" and
        ///     from the given <see cref="IFormatProvider"/>. Example: Length.Parse("5.5 m", new
        ///     CultureInfo("en-US"))
        /// </summary>
        /// <param name="str">
        ///     Length as a string. Example: "5.5 m" or "1ft 2in"
        /// </param>
        /// <param name="provider">
        ///     The <see cref="IFormatProvider"/> to use when parsing the number.
        /// </param>
        /// <exception cref="ArgumentNullException">
        ///     The exception is thrown if <c>null</c> or empty string is passed in.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     The exception is thrown when the value passed in is not of the correct format.
        /// </exception>
        /// <exception cref="OverflowException">
        ///     The exception is thrown when the value passed in is larger/smaller than the supported values.
        /// </exception>
        /// <returns>
        ///     The resulting length object.
        /// </returns>
        public static DogLegSeverity Parse(string str, IFormatProvider provider)
        {
            // From is passed as the factory, so a parsed number and unit go through the same
            // validation as direct construction.
            return QuantityParser.Default.Parse<DogLegSeverity, DogLegSeverityUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;" and
        ///     from the current <see cref="CultureInfo"/>. Example: Length.Parse("5.5 m")
        /// </summary>
        /// <param name="str">
        ///     Length as a string. Example: "5.5 m", "1ft 2in"
        /// </param>
        /// <exception cref="ArgumentNullException">
        ///     The exception is thrown if <c>null</c> or empty string is passed in.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     The exception is thrown when the value passed in is not of the correct format.
        /// </exception>
        /// <exception cref="OverflowException">
        ///     The exception is thrown when the value passed in is larger/smaller than the supported values.
        /// </exception>
        /// <returns>
        ///     The resulting length object.
        /// </returns>
        public static DogLegSeverity Parse(string str)
        {
            // A null provider lets the parser choose the culture.
            return Parse(str, null);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;value&gt;
        ///     &lt;unit&gt;". Example: Length.TryParse("5.5 m", out length1)
        ///
        ///     This method will not throw an exception if the string failed to parse.
        /// </summary>
        /// <param name="str">
        ///     Length as a string. Example: "5.5 m" or "1ft 2in"
        /// </param>
        /// <param name="result">
        ///     This will be the resulting length if the string was able to be parsed.
        /// </param>
        /// <returns>
        ///     True if successful, otherwise false.
        /// </returns>
        public static bool TryParse(string str, out DogLegSeverity result)
        {
            // This delegates with a null provider, so culture resolution is the same as in the
            // two-argument overload.
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;value&gt;
        ///     &lt;unit&gt;" and from the given <see cref="IFormatProvider"/>. Example:
        ///     Length.TryParse("5.5 m", new CultureInfo("en-US"), out length1)
        ///
        ///     This method will not throw an exception if the string failed to parse.
        /// </summary>
        /// <param name="str">
        ///     Length as a string. Example: "5.5 m" or "1ft 2in"
        /// </param>
        /// <param name="provider">
        ///     The <see cref="IFormatProvider"/> to use when parsing the number.
        /// </param>
        /// <param name="result">
        ///     This will be the resulting length if the string was able to be parsed.
        /// </param>
        /// <returns>
        ///     True if successful, otherwise false.
        /// </returns>
        public static bool TryParse(string str, IFormatProvider provider, out DogLegSeverity result)
        {
            // Parse failures are reported through the return value. On failure, result holds
            // whatever the parser assigns.
            return QuantityParser.Default.TryParse<DogLegSeverity, DogLegSeverityUnit>(
                str,
                provider,
                From,
                out result);
        }
        #endregion
        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     Unit as a string, such as "cm" or "centimeter".
        /// </param>
        /// <param name="provider">
        ///     Format provider to use for lookup. Defaults to the current culture if null.
        /// </param>
        /// <returns>
        ///     The parsed unit.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        ///     The exception is thrown if <c>null</c> or empty string is passed in.
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///     The exception is thrown when the unit for the <see cref="Enum" /> could not be found.
        /// </exception>
        public static DogLegSeverityUnit ParseUnit(string str, IFormatProvider provider)
        {
            // Unit lookup is by abbreviation in the given culture's table.
            return UnitParser.Default.Parse<DogLegSeverityUnit>(str, provider);
        }

        /// <summary>
        ///     Parse a unit string using <see cref="CultureInfo.CurrentCulture" />.
        /// </summary>
        /// <param name="str">
        ///     Unit as a string, such as "cm" or "centimeter".
        /// </param>
        /// <returns>
        ///     The parsed unit.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        ///     The exception is thrown if <c>null</c> or empty string is passed in.
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///     The exception is thrown when the unit for the <see cref="Enum" /> could not be found.
        /// </exception>
        public static DogLegSeverityUnit ParseUnit(string str)
        {
            // A null provider means the current culture is used for the lookup.
            return ParseUnit(str, null);
        }

         /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     Unit as a string, such as "cm" or "centimeter".
        /// </param>
        /// <param name="unit">
        ///     The parsed unit if successful.
        /// </param>
        /// <returns>
        ///     True if successful, otherwise false.
        /// </returns>
        public static bool TryParseUnit(string str, out DogLegSeverityUnit unit)
        {
            // This delegates with a null provider for the culture.
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     Unit as a string, such as "cm" or "centimeter".
        /// </param>
        /// <param name="provider">
        ///     Format provider to use for lookup. Defaults to the current culture if null.
        /// </param>
        /// <param name="unit">
        ///     The parsed unit if successful.
        /// </param>
        /// <returns>
        ///     True if successful, otherwise false.
        /// </returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out DogLegSeverityUnit unit)
        {
            // This reports failure through the return value instead of throwing.
            return UnitParser.Default.TryParse<DogLegSeverityUnit>(str, provider, out unit);
        }

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static DogLegSeverity operator -(DogLegSeverity right)
        {
            // The unit is kept, so negation involves no conversion and no rounding.
            return new DogLegSeverity(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="DogLegSeverity"/> from adding two <see cref="DogLegSeverity"/>.</summary>
        public static DogLegSeverity operator +(DogLegSeverity left, DogLegSeverity right)
        {
            // The result takes the left operand's unit, and only the right operand is converted.
            // For example, 1 deg/m + 1 rad/m ≈ 58.296 deg/m.
            return new DogLegSeverity(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="DogLegSeverity"/> from subtracting two <see cref="DogLegSeverity"/>.</summary>
        public static DogLegSeverity operator -(DogLegSeverity left, DogLegSeverity right)
        {
            // As with addition, the right operand is converted into the left's unit before
            // subtracting.
            return new DogLegSeverity(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="DogLegSeverity"/> from multiplying value and <see cref="DogLegSeverity"/>.</summary>
        public static DogLegSeverity operator *(double left, DogLegSeverity right)
        {
            // Only the value is scaled, and the unit is kept.
            return new DogLegSeverity(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="DogLegSeverity"/> from multiplying value and <see cref="DogLegSeverity"/>.</summary>
        public static DogLegSeverity operator *(DogLegSeverity left, double right)
        {
            return new DogLegSeverity(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="DogLegSeverity"/> from dividing <see cref="DogLegSeverity"/> by value.</summary>
        public static DogLegSeverity operator /(DogLegSeverity left, double right)
        {
            // Dividing by zero yields infinity or NaN, which the constructor rejects with
            // ArgumentException.
            return new DogLegSeverity(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="DogLegSeverity"/> by <see cref="DogLegSeverity"/>.</summary>
        public static double operator /(DogLegSeverity left, DogLegSeverity right)
        {
            // Both sides are converted to the base unit, so the ratio does not depend on the
            // stored units. Two zero quantities give NaN.
            return left.RadiansPerMeter / right.RadiansPerMeter;
        }

        #endregion

        #region Logical Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(DogLegSeverity left, DogLegSeverity right)
        {
            // The comparison happens in the left operand's unit, so the right value may pick up
            // rounding from conversion.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(DogLegSeverity left, DogLegSeverity right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(DogLegSeverity left, DogLegSeverity right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        } 

        /// <summary>Returns true if greater than.</summary> 
        public static bool operator >(DogLegSeverity left, DogLegSeverity right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary> 
        public static bool operator ==(DogLegSeverity left, DogLegSeverity right)
        {
            // This is exact equality after converting both operands to the base unit.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary> 
        public static bool operator !=(DogLegSeverity left, DogLegSeverity right)
        {
            // This is defined through == so the two operators cannot disagree.
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // A null argument throws rather than sorting first, so this comparison needs non-null
            // elements.
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            // Only a DogLegSeverity is comparable. Any other type throws instead of returning a
            // sign.
            if(!(obj is DogLegSeverity objDogLegSeverity)) throw new ArgumentException("Expected type DogLegSeverity.", nameof(obj));

            return CompareTo(objDogLegSeverity);
        }

        /// <inheritdoc />
        public int CompareTo(DogLegSeverity other)
        {
            // This instance's unit is the common unit for comparison. Double.CompareTo orders NaN
            // below every number, though the constructors never store NaN.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // Null is never equal to a value type.
            if(ReferenceEquals(null, obj)) return false;
            return obj is DogLegSeverity objDogLegSeverity && Equals(objDogLegSeverity);
        }

        /// <inheritdoc />
        public bool Equals(DogLegSeverity other)
        {
            // The values must match exactly, bit for bit as doubles, after converting both to the
            // base unit. Any rounding in the conversion makes them unequal, so the tolerance
            // overload suits values that went through different units.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        ///     <para>Compare equality to another DogLegSeverity within the given absolute or relative tolerance.</para>
        ///     <para>
        ///         Relative tolerance is defined as the maximum allowable absolute difference between {_value} and {otherQuantityValueInThisUnits} as a fraction of this
        ///         {_value}. Note that this is not the same as percentage error, which is usually computed as the difference between two numbers divided by the
        ///         exact value.
        ///     </para>
        ///     <para>
        ///         The given <strong>tolerance</strong> is not converted between units, as it is intended to be a percentage. However, the other quantity will
        ///         be implicitly converted to this quantity's <see cref="Unit" /> prior to comparison.
        ///     </para>
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException">The tolerance is less than 0.</exception>
        /// <param name="other">The other DogLegSeverity to compare to.</param>
        /// <param name="tolerance">
        ///     The absolute or relative tolerance value. Must be greater than or equal to 0. Must be equal to or greater than the
        ///     difference between the two values.
        /// </param>
        /// <param name="comparisonType">
        ///     The comparison type: either absolute or relative. Note that <see cref="ComparisonType.Relative" /> is not the same
        ///     as percentage error.
        /// </param>
        /// <returns>True if the values are equal to within the given tolerance; false otherwise.</returns>
        public bool Equals(DogLegSeverity other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance can never be satisfied, so it is rejected.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), $"Tolerance must be greater than or equal to 0.");

            double thisValue = (double)this.Value;
            // The tolerance is applied in this instance's unit. An absolute tolerance of 0.1
            // therefore means 0.1 of whatever unit this instance holds.
            double otherValueInThisUnits = other.As(this.Unit);
            return Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // The name and the value in the base unit are combined through an anonymous type, whose
            // generated GetHashCode mixes both fields.
            return new { Info.Name, BaseValue = GetValueInBaseUnit() }.GetHashCode();
        }
        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(DogLegSeverityUnit unit)
        {
            // The same-unit shortcut returns the stored value without going through the base unit.
            if (Unit == unit)
                return Convert.ToDouble(Value);
            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Convert to the first unit of the given <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the unit found for the unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            // This is checked before BaseUnits is read.
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            // The first unit found for the system wins. When none match, the next check throws.
            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(unitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(unitInfo.Value);
        }

        /// <inheritdoc />
        double IQuantity.As(Enum unit)
        {
            // A unit enum of another quantity is rejected instead of being cast by its underlying
            // number.
            if(!(unit is DogLegSeverityUnit unitAsDogLegSeverityUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(DogLegSeverityUnit)} is supported.", nameof(unit));

            return As(unitAsDogLegSeverityUnit);
        }
        
        /// <summary>
        ///     Converts this DogLegSeverity to another DogLegSeverity with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A DogLegSeverity with the specified unit.</returns>
        public DogLegSeverity ToUnit(DogLegSeverityUnit unit)
        {
            // The new instance holds the converted value. Converting to the current unit returns
            // the value unchanged.
            var convertedValue = GetValueAs(unit);
            return new DogLegSeverity(convertedValue, unit);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // This is the same type check as in IQuantity.As, so foreign unit enums never reach
            // the typed overload.
            if(!(unit is DogLegSeverityUnit unitAsDogLegSeverityUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(DogLegSeverityUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsDogLegSeverityUnit);
        }

        /// <summary>
        ///     Converts this DogLegSeverity to the first unit of the given <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A DogLegSeverity with the unit found for the unit system.</returns>
        public DogLegSeverity ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            // This uses the same lookup as the UnitSystem constructor and As, so all three fail
            // alike for an unmatched system.
            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(unitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(unitInfo.Value);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <inheritdoc />
        IQuantity<DogLegSeverityUnit> IQuantity<DogLegSeverityUnit>.ToUnit(DogLegSeverityUnit unit) => ToUnit(unit);

        /// <inheritdoc />
        IQuantity<DogLegSeverityUnit> IQuantity<DogLegSeverityUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        ///     Converts the current value + unit to the base unit.
        ///     This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            // This switch must list every unit that GetValueAs handles, or conversion between a
            // listed and an unlisted unit fails halfway.
            switch(Unit)
            {
                // Every degree-based case first multiplies by the degree-to-radian factor (pi/180)
                // and then divides by the interval length in meters. One foot is 0.3048 m, so 1
                // deg/ft becomes 0.0174533 / 0.3048 ≈ 0.05726 rad/m.
                case DogLegSeverityUnit.DegreePerFoot: return _value * 0.0174532925199433 / 0.3048;
                // 100 feet is 30.48 m. For example, 3 deg/100ft × 0.0174533 / 30.48 ≈ 0.0017178
                // rad/m.
                case DogLegSeverityUnit.DegreePerHundredFeet: return _value * 0.0174532925199433 / 30.48;
                case DogLegSeverityUnit.DegreePerHundredMeter: return _value * 0.0174532925199433 / 100;
                case DogLegSeverityUnit.DegreePerMeter: return _value * 0.0174532925199433;
                case DogLegSeverityUnit.DegreePerTenMeter: return _value * 0.0174532925199433 / 10;
                // 30 feet is 9.144 m, which is 30 × 0.3048.
                case DogLegSeverityUnit.DegreePerThirtyFeet: return _value * 0.0174532925199433 / 9.144;
                case DogLegSeverityUnit.DegreePerThirtyMeter: return _value * 0.0174532925199433 / 30;
                // Radians need no angle factor, so only the length is rescaled from feet to
                // meters.
                case DogLegSeverityUnit.RadianPerFoot: return _value / 0.3048;
                // This is the base unit, so the stored value passes through unchanged. It must
                // stay in step with BaseUnit in the static constructor.
                case DogLegSeverityUnit.RadianPerMeter: return _value;
                // This is reached only for a unit missing from this switch, such as an enum member
                // added without a conversion. Undefined cannot get here, because the constructors
                // reject it.
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        ///     Converts the current value + unit to the base unit.
        /// </summary>
        /// <returns>The quantity in the base unit representation.</returns>
        internal DogLegSeverity ToBaseUnit()
        {
            // Converting to rad/m here lets callers treat quantities of mixed units uniformly.
            var baseUnitValue = GetValueInBaseUnit();
            return new DogLegSeverity(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// This converts via the base unit in two steps: stored unit to rad/m, then rad/m to the
        /// target. Each switch must cover every unit, and each pair of matching cases must use
        /// inverse factors so that a round trip returns the same value.
        /// </summary>
        private double GetValueAs(DogLegSeverityUnit unit)
        {
            // When the units match, this returns the raw stored value with no conversion. It
            // avoids the rounding that a trip through the base unit would add.
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            // These cases invert those in GetValueInBaseUnit. For example, 0.0017178 rad/m /
            // 0.0174533 × 30 ≈ 2.9528 deg/30m, which matches 3 deg/100ft × 30 / 30.48.
            switch(unit)
            {
                case DogLegSeverityUnit.DegreePerFoot: return baseUnitValue / 0.0174532925199433 * 0.3048;
                case DogLegSeverityUnit.DegreePerHundredFeet: return baseUnitValue / 0.0174532925199433 * 30.48;
                case DogLegSeverityUnit.DegreePerHundredMeter: return baseUnitValue / 0.0174532925199433 * 100;
                case DogLegSeverityUnit.DegreePerMeter: return baseUnitValue / 0.0174532925199433;
                case DogLegSeverityUnit.DegreePerTenMeter: return baseUnitValue / 0.0174532925199433 * 10;
                case DogLegSeverityUnit.DegreePerThirtyFeet: return baseUnitValue / 0.0174532925199433 * 9.144;
                case DogLegSeverityUnit.DegreePerThirtyMeter: return baseUnitValue / 0.0174532925199433 * 30;
                // Multiplying by 0.3048 turns radians per meter into radians per foot. For
                // example, 1 rad/m becomes 0.3048 rad/ft.
                case DogLegSeverityUnit.RadianPerFoot: return baseUnitValue * 0.3048;
                case DogLegSeverityUnit.RadianPerMeter: return baseUnitValue;
                default:
                    // Only the target unit can fail here. A bad source unit would already have
                    // thrown inside GetValueInBaseUnit.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        /// <summary>
        ///     Gets the default string representation of value and unit.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            // "g" selects the general value-plus-abbreviation format, using the current UI
            // culture.
            return ToString("g");
        }

        /// <summary>
        ///     Gets the default string representation of value and unit using the given format provider.
        /// </summary>
        /// <returns>String representation.</returns>
        /// <param name="provider">Format to use for localization and number formatting.</param>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        /// <param name="provider">Format to use for localization and number formatting.</param>
        [Obsolete(@"This method is deprecated and will be removed at a future release. Please use ToString(""s2"") or ToString(""s2"", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The value here is already a double, so this line only normalizes the type before
            // formatting.
            var value = Convert.ToDouble(Value);
            // This builds a format string that shows the requested number of digits after the
            // radix point.
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="format">String format to use. Default:  "{0:0.##} {1} for value and unit abbreviation respectively."</param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
        /// <param name="provider">Format to use for localization and number formatting.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            // Both arguments are checked before the provider fallback, so a null format or args
            // throws even when provider is null.
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the UI culture, not the formatting culture.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            // The value and the unit abbreviation become arguments 0 and 1, and the caller's args
            // follow after them.
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Gets the string representation of this instance in the specified format string using <see cref="CultureInfo.CurrentUICulture" />.
        /// </summary>
        /// <param name="format">The format string.</param>
        /// <returns>The string representation.</returns>
        public string ToString(string format)
        {
            // The UI culture is used here, matching the obsolete overload's fallback.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Gets the string representation of this instance in the specified format string using the specified format provider.
        /// </summary>
        /// <param name="format">The format string.</param>
        /// <param name="provider">Format to use for localization and number formatting.</param>
        /// <returns>The string representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            // Format letters such as "g" and "s2" are interpreted by the shared formatter.
            return QuantityFormatter.Format<DogLegSeverityUnit>(this, format, provider);
        }

        #endregion

        #region IConvertible Methods

        /// <summary>
        /// Object marks this as a non-primitive, so general-purpose converters call the methods
        /// below instead of treating it as a number.
        /// </summary>
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        /// <summary>
        /// There is no meaningful truth value for a rate, so this always throws.
        /// </summary>
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(DogLegSeverity)} to bool is not supported.");
        }

        /// <summary>
        /// This uses the raw stored value in its current unit, not a base-unit value. Convert
        /// rounds to the nearest integer and throws OverflowException outside 0 to 255.
        /// </summary>
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(DogLegSeverity)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(DogLegSeverity)} to DateTime is not supported.");
        }

        /// <summary>
        /// Convert.ToDecimal throws OverflowException for values beyond decimal's range, such as
        /// MaxValue.
        /// </summary>
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            return Convert.ToDecimal(_value);
        }

        double IConvertible.ToDouble(IFormatProvider provider)
        {
            // This returns the stored value in the instance's own unit, with no conversion.
            return Convert.ToDouble(_value);
        }

        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return Convert.ToInt16(_value);
        }

        int IConvertible.ToInt32(IFormatProvider provider)
        {
            // The value is rounded to even at .5 and throws OverflowException outside the int
            // range.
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
            // Large doubles may lose precision or become infinity as a float. No exception is
            // raised.
            return Convert.ToSingle(_value);
        }

        string IConvertible.ToString(IFormatProvider provider)
        {
            // This formats the same way as ToString(IFormatProvider), so both agree for a given
            // provider.
            return ToString("g", provider);
        }

        /// <summary>
        /// Besides the type itself, only metadata types are supported: the unit, the quantity type,
        /// the info and the dimensions.
        /// </summary>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if(conversionType == typeof(DogLegSeverity))
                return this;
            else if(conversionType == typeof(DogLegSeverityUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return DogLegSeverity.QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return DogLegSeverity.Info;
            else if(conversionType == typeof(BaseDimensions))
                return DogLegSeverity.BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(DogLegSeverity)} to {conversionType} is not supported.");
        }

        /// <summary>
        /// Negative values throw OverflowException for every unsigned target.
        /// </summary>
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
