namespace Talneto.BaselineZ.Utils
{
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Resources;
    using System.Runtime.CompilerServices;
#if NET35 || WINDOWS_UWP || PORTABLE40 || PORTABLE259
#else
    using System.Numerics;
#endif
    using Talneto.BaselineZ.Utils.UnitSystems.Units;
    using JetBrains.Annotations;
    using UnitsNet;
    using UnitsNet.InternalHelpers;

    // ReSharper disable once CheckNamespace
    namespace UnitSystems.Quantities
    {
        /// <summary>
        ///   <para>In thermodynamics and atmospheric sciences, the lapse rate,[1][2][3] is the rate at which an atmospheric variable, normally temperature, falls with altitude.</para>
        /// </summary>
        // ReSharper disable once RedundantNameQualifier
        public struct TemperatureGradient : IQuantity<TemperatureGradientUnit>, IQuantity, IFormattable, IEquatable<TemperatureGradient>, IComparable, IComparable<TemperatureGradient>, IConvertible
        {
            UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

            bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

            /// <summary>
            ///   The numeric value this quantity was constructed with.
            /// </summary>
            private readonly double _value;

            /// <summary>
            ///   The unit this quantity was constructed with -or- <see cref = "BaseUnit" /> if default ctor was used.
            /// </summary>
            private readonly TemperatureGradientUnit? _unit;

            static TemperatureGradient()
            {
                BaseUnit = TemperatureGradientUnit.KelvinPerMeter;
                MaxValue = new TemperatureGradient(double.MaxValue, BaseUnit);
                MinValue = new TemperatureGradient(double.MinValue, BaseUnit);
                QuantityType = QuantityType.Undefined;
                Units = Enum.GetValues(typeof(TemperatureGradientUnit)).Cast<TemperatureGradientUnit>().Except(new TemperatureGradientUnit[] { TemperatureGradientUnit.Undefined }).ToArray();
                Zero = new TemperatureGradient(0, BaseUnit);
                BaseDimensions = new BaseDimensions(-1, 0, 0, 0, 1, 0, 0);

                Info = new QuantityInfo<TemperatureGradientUnit>("TemperatureGradient",
                    new UnitInfo<TemperatureGradientUnit>[]
                    {
                        new UnitInfo<TemperatureGradientUnit>(TemperatureGradientUnit.DegreeCelciusPerFoot, BaseUnits.Undefined),
                        new UnitInfo<TemperatureGradientUnit>(TemperatureGradientUnit.DegreeCelciusPerHundredMeter, BaseUnits.Undefined),
                        new UnitInfo<TemperatureGradientUnit>(TemperatureGradientUnit.DegreeCelciusPerKilometer, BaseUnits.Undefined),
                        new UnitInfo<TemperatureGradientUnit>(TemperatureGradientUnit.DegreeCelciusPerMeter, BaseUnits.Undefined),
                        new UnitInfo<TemperatureGradientUnit>(TemperatureGradientUnit.DegreeFahrenheitPerFoot, BaseUnits.Undefined),
                        new UnitInfo<TemperatureGradientUnit>(TemperatureGradientUnit.DegreeFahrenheitPerHundredFoot, BaseUnits.Undefined),
                        new UnitInfo<TemperatureGradientUnit>(TemperatureGradientUnit.DegreeFahrenheitPerMeter, BaseUnits.Undefined),
                        new UnitInfo<TemperatureGradientUnit>(TemperatureGradientUnit.DegreeRankinPerFoot, BaseUnits.Undefined),
                        new UnitInfo<TemperatureGradientUnit>(TemperatureGradientUnit.KelvinPerMeter, BaseUnits.Undefined),
                    },
                    BaseUnit, Zero, BaseDimensions);
            }

            #region Constructors

            /// <summary>
            ///   Creates a quantity with the given numeric value and unit.
            /// </summary>
            public TemperatureGradient(double value, TemperatureGradientUnit unit)
            {
                if (unit == TemperatureGradientUnit.Undefined)
                    throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

                _value =  Guard.EnsureValidNumber(value, nameof(value));
                _unit = unit;
            }
            /// <summary>
            ///   Creates a quantity with the given value in units according to the given <see cref = "UnitsNet.UnitSystem" />.
            /// </summary>
            /// <exception cref = "ArgumentNullException">If the unit system is null.</exception>
            /// <exception cref = "ArgumentException">If no unit was found for the given unit system.</exception>
            public TemperatureGradient(double value, UnitSystem unitSystem)
            {
                if (unitSystem == null)
                    throw new ArgumentNullException(nameof(unitSystem));

                var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

                _value =  Guard.EnsureValidNumber(value, nameof(value));
                _unit = unit==null ? BaseUnit : unit.Value;

                if (unit == null)
                    throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            }


            #endregion
            #region Static Properties
            /// <summary>
            ///   Information about the quantity type, such as unit values and names.
            /// </summary>
            public static QuantityInfo<TemperatureGradientUnit> Info { get; }

            /// <summary>
            ///     The <see cref="BaseDimensions" /> for this quantity type.
            /// </summary>
            public static BaseDimensions BaseDimensions { get; }

            /// <summary>
            ///   The default <see cref = "TemperatureGradientUnit" /> used for <see cref = "TemperatureGradient" />. All conversions go via this value.
            /// </summary>
            public static TemperatureGradientUnit BaseUnit { get; }

            /// <summary>
            ///   Represents the largest possible value of <see cref = "TemperatureGradient" />
            /// </summary>
            [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
            public static TemperatureGradient MaxValue { get; }

            /// <summary>
            ///   Represents the smallest possible value of <see cref = "TemperatureGradient" />
            /// </summary>
            [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
            public static TemperatureGradient MinValue { get; }

            /// <summary>
            ///   The <see cref = "UnitsNet.QuantityType" /> of this quantity.
            /// </summary>
            [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
            public static QuantityType QuantityType { get; }

            /// <summary>
            ///     All units of measurement for the <see cref="TemperatureGradient"/> quantity.
            /// </summary>
            public static TemperatureGradientUnit[] Units { get; }

            /// <summary>
            ///   Gets an instance of this quantity with a value of 0 in the base unit KelvinPerMeter.
            /// </summary>
            public static TemperatureGradient Zero { get; }
            #endregion

            #region Properties

            /// <inheritdoc />
            public double Value => _value;

            // ReSharper disable RedundantNameQualifier
            Enum IQuantity.Unit => Unit;
            // ReSharper restore RedundantNameQualifier

            /// <inheritdoc />
            public TemperatureGradientUnit Unit => _unit ?? BaseUnit;

            /// <inheritdoc />
            public QuantityInfo<TemperatureGradientUnit> QuantityInfo => Info;

            /// <inheritdoc />
            QuantityInfo IQuantity.QuantityInfo => Info;

            /// <inheritdoc />
            public QuantityType Type => QuantityType.Undefined;

            /// <inheritdoc />
            public BaseDimensions Dimensions => BaseDimensions;

            #endregion

            #region Conversion Properties

            /// <summary>
            ///   Get <see cref = "TemperatureGradient" /> in <see cref = "TemperatureGradientUnit.DegreeCelciusPerFoot" />.
            /// </summary>
            // ReSharper disable once InconsistentNaming
            public double DegreeCelciusPerFoot => As(TemperatureGradientUnit.DegreeCelciusPerFoot);

            /// <summary>
            ///   Get <see cref = "TemperatureGradient" /> in <see cref = "TemperatureGradientUnit.DegreeCelciusPerHundredMeter" />.
            /// </summary>
            public double DegreeCelciusPerHundredMeter => As(TemperatureGradientUnit.DegreeCelciusPerHundredMeter);

            /// <summary>
            ///   Get <see cref = "TemperatureGradient" /> in <see cref = "TemperatureGradientUnit.DegreeCelciusPerKilometer" />.
            /// </summary>
            public double DegreeCelciusPerKilometer => As(TemperatureGradientUnit.DegreeCelciusPerKilometer);

            /// <summary>
            ///   Get <see cref = "TemperatureGradient" /> in <see cref = "TemperatureGradientUnit.DegreeCelciusPerMeter" />.
            /// </summary>
            // ReSharper disable once InconsistentNaming
            public double DegreeCelciusPerMeter => As(TemperatureGradientUnit.DegreeCelciusPerMeter);

            /// <summary>
            ///   Get <see cref = "TemperatureGradient" /> in <see cref = "TemperatureGradientUnit.DegreeFahrenheitPerFoot" />.
            /// </summary>
            // ReSharper disable once InconsistentNaming
            public double DegreeFahrenheitsPerFoot => As(TemperatureGradientUnit.DegreeFahrenheitPerFoot);

            /// <summary>
            ///   Get <see cref = "TemperatureGradient" /> in <see cref = "TemperatureGradientUnit.DegreeFahrenheitPerHundredFoot" />.
            /// </summary>
            // ReSharper disable once InconsistentNaming
            public double DegreeFahrenheitsPerHundredFoot => As(TemperatureGradientUnit.DegreeFahrenheitPerHundredFoot);

            /// <summary>
            ///   Get <see cref = "TemperatureGradient" /> in <see cref = "TemperatureGradientUnit.DegreeFahrenheitPerMeter" />.
            /// </summary>
            // ReSharper disable once InconsistentNaming
            public double DegreeFahrenheitsPerMeter => As(TemperatureGradientUnit.DegreeFahrenheitPerMeter);

            /// <summary>
            ///   Get <see cref = "TemperatureGradient" /> in <see cref = "TemperatureGradientUnit.DegreeRankinPerFoot" />.
            /// </summary>
            // ReSharper disable once InconsistentNaming
            public double DegreeRankinsPerFoot => As(TemperatureGradientUnit.DegreeRankinPerFoot);

            /// <summary>
            ///   Get <see cref = "TemperatureGradient" /> in <see cref = "TemperatureGradientUnit.KelvinPerMeter" />.
            /// </summary>
            public double KelvinsPerMeter => As(TemperatureGradientUnit.KelvinPerMeter);


            #endregion
            #region Static Methods
            /// <summary>
            ///   Get unit abbreviation string.
            /// </summary>
            /// <param name="unit">Unit to get abbreviation for.</param>
            /// <returns>Unit abbreviation string.</returns>
            public static string GetAbbreviation(TemperatureGradientUnit unit)
            {
                return GetAbbreviation(unit, null);
            }

            /// <summary>
            ///   Get unit abbreviation string.
            /// </summary>
            /// <param name="unit">Unit to get abbreviation for.</param>
            /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
            /// <returns>Unit abbreviation string.</returns>
            public static string GetAbbreviation(TemperatureGradientUnit unit, [CanBeNull] IFormatProvider provider)
            {
                return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
            }

            /// <summary>
            /// Creates a <see cref="TemperatureGradient"/> from <see cref="TemperatureGradientUnit.DegreeCelciusPerFoot" />.
            /// </summary>
            public static TemperatureGradient FromDegreeCelciusPerFoot(QuantityValue degreecelciusperfoot)
            {
                double value = (double)degreecelciusperfoot;
                return new TemperatureGradient(value, TemperatureGradientUnit.DegreeCelciusPerFoot);
            }

            /// <summary>
            /// Creates a <see cref="TemperatureGradient"/> from <see cref="TemperatureGradientUnit.DegreeCelciusPerHundredMeter" />.
            /// </summary>
            public static TemperatureGradient FromDegreeCelciusPerHundredMeter(QuantityValue degreecelciusperhundredmeter)
            {
                double value = (double)degreecelciusperhundredmeter;
                return new TemperatureGradient(value, TemperatureGradientUnit.DegreeCelciusPerHundredMeter);
            }

            /// <summary>
            /// Creates a <see cref="TemperatureGradient"/> from <see cref="TemperatureGradientUnit.DegreeCelciusPerKilometer" />.
            /// </summary>
            public static TemperatureGradient FromDegreeCelciusPerKilometer(QuantityValue degreecelciusperkilometer)
            {
                double value = (double)degreecelciusperkilometer;
                return new TemperatureGradient(value, TemperatureGradientUnit.DegreeCelciusPerKilometer);
            }

            /// <summary>
            /// Creates a <see cref="TemperatureGradient"/> from <see cref="TemperatureGradientUnit.DegreeCelciusPerMeter" />.
            /// </summary>
            // ReSharper disable once InconsistentNaming
            public static TemperatureGradient FromDegreeCelciusPerMeter(QuantityValue degreecelciuspermeter)
            {
                double value = (double)degreecelciuspermeter;
                return new TemperatureGradient(value, TemperatureGradientUnit.DegreeCelciusPerMeter);
            }

            /// <summary>
            /// Creates a <see cref="TemperatureGradient"/> from <see cref="TemperatureGradientUnit.DegreeFahrenheitPerFoot" />.
            /// </summary>
            // ReSharper disable once InconsistentNaming
            public static TemperatureGradient FromDegreeFahrenheitsPerFoot(QuantityValue degreefahrenheitsperfoot)
            {
                double value = (double)degreefahrenheitsperfoot;
                return new TemperatureGradient(value, TemperatureGradientUnit.DegreeFahrenheitPerFoot);
            }

            /// <summary>
            /// Creates a <see cref="TemperatureGradient"/> from <see cref="TemperatureGradientUnit.DegreeFahrenheitPerHundredFoot" />.
            /// </summary>
            // ReSharper disable once InconsistentNaming
            public static TemperatureGradient FromDegreeFahrenheitsPerHundredFoot(QuantityValue degreefahrenheitsperhundredfoot)
            {
                double value = (double)degreefahrenheitsperhundredfoot;
                return new TemperatureGradient(value, TemperatureGradientUnit.DegreeFahrenheitPerHundredFoot);
            }

            /// <summary>
            /// Creates a <see cref="TemperatureGradient"/> from <see cref="TemperatureGradientUnit.DegreeFahrenheitPerMeter" />.
            /// </summary>
            // ReSharper disable once InconsistentNaming
            public static TemperatureGradient FromDegreeFahrenheitsPerMeter(QuantityValue degreefahrenheitspermeter)
            {
                double value = (double)degreefahrenheitspermeter;
                return new TemperatureGradient(value, TemperatureGradientUnit.DegreeFahrenheitPerMeter);
            }

            /// <summary>
            /// Creates a <see cref="TemperatureGradient"/> from <see cref="TemperatureGradientUnit.DegreeRankinPerFoot" />.
            /// </summary>
            // ReSharper disable once InconsistentNaming
            public static TemperatureGradient FromDegreeRankinsPerFoot(QuantityValue degreerankinsperfoot)
            {
                double value = (double)degreerankinsperfoot;
                return new TemperatureGradient(value, TemperatureGradientUnit.DegreeRankinPerFoot);
            }

            /// <summary>
            /// Creates a <see cref="TemperatureGradient"/> from <see cref="TemperatureGradientUnit.KelvinPerMeter" />.
            /// </summary>
            public static TemperatureGradient FromKelvinsPerMeter(QuantityValue kelvinspermeter)
            {
                double value = (double)kelvinspermeter;
                return new TemperatureGradient(value, TemperatureGradientUnit.KelvinPerMeter);
            }

            /// <summary>
            ///    Dynamically convert from value and unit enum <see cref="TemperatureGradientUnit" /> to <see cref="TemperatureGradient" />.
            /// </summary>
            /// <param name="value">Value to convert from.</param>
            /// <param name="fromUnit">Unit to convert from.</param>
            /// <returns>TemperatureGradient unit value.</returns>
            public static TemperatureGradient From(QuantityValue value, TemperatureGradientUnit fromUnit)
            {
                return new TemperatureGradient((double)value, fromUnit);
            }

            #endregion
            #region Static Parse Methods

            /// <summary>
            ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
            /// </summary>
            /// <param name="str">
            ///     String to parse. Typically in the form: {number} {unit}
            /// </param>
            /// <returns>TemperatureGradient Quantity.</returns>
            public static TemperatureGradient Parse(string str)
            {
                return Parse(str, null);
            }

            /// <summary>
            ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
            /// </summary>
            /// <param name="str">
            ///     String to parse. Typically in the form: {number} {unit}
            /// </param>
            /// <param name="provider">Format to use when parsing number and unit.</param>
            /// <returns>TemperatureGradient Quantity.</returns>
            public static TemperatureGradient Parse(string str, [CanBeNull] IFormatProvider provider)
            {
                return QuantityParser.Default.Parse<TemperatureGradient, TemperatureGradientUnit>(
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
            public static bool TryParse(string str, out TemperatureGradient result)
            {
                return TryParse(str, null, out result);
            }

            /// <summary>
            ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
            /// </summary>
            /// <param name="str">
            ///     String to parse. Typically in the form: {number} {unit}
            /// </param>
            /// <param name="provider">Format to use when parsing number and unit.</param>
            /// <param name="result">Resulting unit quantity if successful.</param>
            /// <returns>True if successful, otherwise false.</returns>
            public static bool TryParse([CanBeNull] string str, [CanBeNull] IFormatProvider provider, out TemperatureGradient result)
            {
                return QuantityParser.Default.TryParse<TemperatureGradient, TemperatureGradientUnit>(
                    str,
                    provider,
                    From,
                    out result);
            }

            /// <summary>
            ///     Parse a unit string.
            /// </summary>
            /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
            /// <returns>TemperatureGradientUnit unit enum.</returns>
            public static TemperatureGradientUnit ParseUnit(string str)
            {
                return ParseUnit(str, null);
            }

            /// <summary>
            /// Parse a unit string.
            /// </summary>
            /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
            /// <param name="provider">Format to use when parsing number and unit.</param>
            /// <returns>TemperatureGradientUnit unit enum.</returns>
            public static TemperatureGradientUnit ParseUnit(string str, [CanBeNull] IFormatProvider provider)
            {
                return UnitParser.Default.Parse<TemperatureGradientUnit>(str, provider);
            }

            /// <summary>
            ///     Try to parse a unit string.
            /// </summary>
            /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
            /// <param name="unit">Resulting unit enum if successful.</param>
            /// <returns>True if successful, otherwise false.</returns>
            public static bool TryParseUnit(string str, out TemperatureGradientUnit unit)
            {
                return TryParseUnit(str, null, out unit);
            }

            /// <summary>
            ///     Try to parse a unit string.
            /// </summary>
            /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
            /// <param name="provider">Format to use when parsing number and unit.</param>
            /// <param name="unit">Resulting unit enum if successful.</param>
            /// <returns>True if successful, otherwise false.</returns>
            public static bool TryParseUnit(string str, [CanBeNull] IFormatProvider provider, out TemperatureGradientUnit unit)
            {
                return UnitParser.Default.TryParse<TemperatureGradientUnit>(str, provider, out unit);
            }

            #endregion

            #region Arithmetic Operators

            /// <summary>
            ///     Negate the value.
            /// </summary>
            public static TemperatureGradient operator -(TemperatureGradient right)
            {
                return new TemperatureGradient(-right.Value, right.Unit);
            }

            /// <summary>
            ///     Get <see cref="TemperatureGradient" /> from adding two <see cref="TemperatureGradient" />.
            /// </summary>
            public static TemperatureGradient operator +(TemperatureGradient left, TemperatureGradient right)
            {
                return new TemperatureGradient(left.Value + right.GetValueAs(left.Unit), left.Unit);
            }

            /// <summary>
            ///     Get <see cref="TemperatureGradient" /> from subtracting two <see cref="TemperatureGradient" />.
            /// </summary>
            public static TemperatureGradient operator -(TemperatureGradient left, TemperatureGradient right)
            {
                return new TemperatureGradient(left.Value - right.GetValueAs(left.Unit), left.Unit);
            }

            /// <summary>
            ///     Get <see cref="TemperatureGradient" /> from multiplying value and <see cref="TemperatureGradient" />.
            /// </summary>
            public static TemperatureGradient operator *(double left, TemperatureGradient right)
            {
                return new TemperatureGradient(left * right.Value, right.Unit);
            }

            /// <summary>
            ///     Get <see cref="TemperatureGradient" /> from multiplying value and <see cref="TemperatureGradient" />.
            /// </summary>
            public static TemperatureGradient operator *(TemperatureGradient left, double right)
            {
                return new TemperatureGradient(left.Value * right, left.Unit);
            }

            /// <summary>
            ///     Get <see cref="TemperatureGradient" /> from dividing <see cref="TemperatureGradient" /> by value.
            /// </summary>
            public static TemperatureGradient operator /(TemperatureGradient left, double right)
            {
                return new TemperatureGradient(left.Value / right, left.Unit);
            }

            /// <summary>
            ///     Get ratio value from dividing <see cref="TemperatureGradient" /> by <see cref="TemperatureGradient" />.
            /// </summary>
            public static double operator /(TemperatureGradient left, TemperatureGradient right)
            {
                return left.KelvinsPerMeter / right.KelvinsPerMeter;
            }

            #endregion
            #region Comparison Operators

            /// <summary>
            ///     Returns true if less or equal to.
            /// </summary>
            public static bool operator <=(TemperatureGradient left, TemperatureGradient right)
            {
                return left.Value <= right.GetValueAs(left.Unit);
            }

            /// <summary>
            ///     Returns true if greater than or equal to.
            /// </summary>
            public static bool operator >=(TemperatureGradient left, TemperatureGradient right)
            {
                return left.Value >= right.GetValueAs(left.Unit);
            }

            /// <summary>
            ///     Returns true if less than.
            /// </summary>
            public static bool operator <(TemperatureGradient left, TemperatureGradient right)
            {
                return left.Value < right.GetValueAs(left.Unit);
            }

            /// <summary>
            ///     Returns true if greater than.
            /// </summary>
            public static bool operator >(TemperatureGradient left, TemperatureGradient right)
            {
                return left.Value > right.GetValueAs(left.Unit);
            }

            /// <summary>
            ///     Returns true if exactly equal.
            /// </summary>
            public static bool operator ==(TemperatureGradient left, TemperatureGradient right)
            {
                return left.Equals(right);
            }

            /// <summary>
            ///     Returns true if not exactly equal.
            /// </summary>
            public static bool operator !=(TemperatureGradient left, TemperatureGradient right)
            {
                return !(left == right);
            }

            #endregion

            #region Equality / IComparable


            /// <inheritdoc />
            public int CompareTo(object obj) 
            {
                if (obj == null) throw new ArgumentNullException(nameof(obj));
                if(!(obj is TemperatureGradient objTyped))
                    throw new ArgumentException("Expected type TemperatureGradient.", nameof(obj));
                return CompareTo(objTyped);
            }

            /// <inheritdoc /> 
            public int CompareTo(TemperatureGradient other) 
            {
                return _value.CompareTo(other.GetValueAs(this.Unit));
            }

            /// <inheritdoc />
            public override bool Equals(object obj)
            {
                if(!(obj is TemperatureGradient objTyped))
                    return false;

                return Equals(objTyped);
            }

            /// <inheritdoc />
            public bool Equals(TemperatureGradient other) 
            {
                return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
            }



            /// <summary>Compare equality to another object within a given absolute or relative tolerance, in the same <see cref="Unit" />.</summary>
            public bool Equals(TemperatureGradient other, double tolerance, ComparisonType comparisonType)
            {
                if(tolerance < 0)
                    throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

                double thisValue = Value;
                double otherValueInThisUnits = other.As(this.Unit);
                return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
            }

            /// <inheritdoc />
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
            public double As(TemperatureGradientUnit unit)
            {
                if (Unit == unit)
                    return Convert.ToDouble(Value);

                var converted = GetValueAs(unit);
                return Convert.ToDouble(converted);
            }

            /// <summary>
            ///     Converts this TemperatureGradient to another TemperatureGradient with the unit representation <paramref name="unit" />.
            /// </summary>
            /// <returns>A TemperatureGradient with the specified unit.</returns>
            public TemperatureGradient ToUnit(TemperatureGradientUnit unit)
            {
                var convertedValue = GetValueAs(unit);
                return new TemperatureGradient(convertedValue, unit);
            }

            /// <summary>
            ///     Convert to the unit representation <paramref name="unit" />.
            /// </summary>
            /// <returns>Value converted to the specified unit.</returns>
            double IQuantity.As(Enum unit)
            {
                if (!(unit is TemperatureGradientUnit unitAsTemperatureGradientUnit))
                    throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(TemperatureGradientUnit)} is supported.", nameof(unit));

                return As(unitAsTemperatureGradientUnit);
            }

            /// <summary>
            ///     Converts this TemperatureGradient to another IQuantity with the unit representation <paramref name="unit" />.
            /// </summary>
            /// <returns>A IQuantity with the specified unit.</returns>
            IQuantity IQuantity.ToUnit(Enum unit)
            {
                if (!(unit is TemperatureGradientUnit unitAsTemperatureGradientUnit))
                    throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(TemperatureGradientUnit)} is supported.", nameof(unit));

                return ToUnit(unitAsTemperatureGradientUnit);
            }

            /// <summary>
            /// Converts the current value to the specified unit system.
            /// </summary>
            /// <param name="unitSystem">The unit system to convert the current value to.</param>
            /// <returns>The value of the current instance expressed into the unit system.</returns>
            /// <exception cref="ArgumentNullException">If the unit system is null.</exception>
            /// <exception cref="ArgumentException">If no unit was found for the given unit system.</exception>
            public double As(UnitSystem unitSystem)
            {
                if (unitSystem == null)
                    throw new ArgumentNullException(nameof(unitSystem));

                var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

                if (unit == null)
                    throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

                return As(unit.Value);
            }

            /// <summary>
            /// Converts this <see cref="TemperatureGradient"/> to another <see cref="TemperatureGradient"/> with the same unit as the specified unit system.
            /// </summary>
            /// <param name="unitSystem">The unit system to convert the current value to.</param>
            /// <returns>The value of the current instance expressed into the unit system.</returns>
            /// <exception cref="ArgumentNullException">If the unit system is null.</exception>
            /// <exception cref="ArgumentException">If no unit was found for the given unit system.</exception>
            public TemperatureGradient ToUnit(UnitSystem unitSystem)
            {
                if (unitSystem == null)
                    throw new ArgumentNullException(nameof(unitSystem));

                var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

                if (unit == null)
                    throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

                return ToUnit(unit.Value);
            }

            /// <summary>
            /// Converts the current value to the specified unit system.
            /// </summary>
            /// <param name="unitSystem">The unit system to convert the current value to.</param>
            /// <returns>The value of the current instance expressed into the unit system.</returns>
            /// <exception cref="ArgumentNullException">If the unit system is null.</exception>
            /// <exception cref="ArgumentException">If no unit was found for the given unit system.</exception>
            IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
            {
                return ToUnit(unitSystem);
            }
            /// <summary>
            ///     Converts this TemperatureGradient to another TemperatureGradient with the unit representation <paramref name="unit" />.
            /// </summary>
            /// <returns>A TemperatureGradient with the specified unit.</returns>
            IQuantity<TemperatureGradientUnit> IQuantity<TemperatureGradientUnit>.ToUnit(TemperatureGradientUnit unit)
            {
                return ToUnit(unit);
            }
            /// <summary>
            /// Converts this <see cref="TemperatureGradient"/> to another <see cref="TemperatureGradient"/> with the same unit as the specified unit system.
            /// </summary>
            /// <param name="unitSystem">The unit system to convert the current value to.</param>
            /// <returns>The value of the current instance expressed into the unit system.</returns>
            /// <exception cref="ArgumentNullException">If the unit system is null.</exception>
            /// <exception cref="ArgumentException">If no unit was found for the given unit system.</exception>
            IQuantity<TemperatureGradientUnit> IQuantity<TemperatureGradientUnit>.ToUnit(UnitSystem unitSystem)
            {
                return ToUnit(unitSystem);
            }

            #endregion
            #region Unit Conversions

            private double GetValueInBaseUnit()
            {
                switch (Unit)
                {
                    case TemperatureGradientUnit.DegreeCelciusPerFoot: return _value / 0.3048;
                    case TemperatureGradientUnit.DegreeCelciusPerHundredMeter: return _value / 100;
                    case TemperatureGradientUnit.DegreeCelciusPerKilometer: return _value / 1e3d;
                    case TemperatureGradientUnit.DegreeCelciusPerMeter: return _value;
                    case TemperatureGradientUnit.DegreeFahrenheitPerFoot: return _value * 5.55555555555556E-01 / 0.3048;
                    case TemperatureGradientUnit.DegreeFahrenheitPerHundredFoot: return _value * 5.55555555555556E-01 / 30.48;
                    case TemperatureGradientUnit.DegreeFahrenheitPerMeter: return _value * 5.55555555555556E-01;
                    case TemperatureGradientUnit.DegreeRankinPerFoot: return _value * 5.55555555555556E-01 / 0.3048;
                    case TemperatureGradientUnit.KelvinPerMeter: return _value;
                    default:
                        throw new NotImplementedException($"Can not convert {Unit} to base units.");
                }
            }

            internal TemperatureGradient ToBaseUnit()
            {
                double baseUnitValue = GetValueInBaseUnit();
                return new TemperatureGradient(baseUnitValue, BaseUnit);
            }

            private double GetValueAs(TemperatureGradientUnit unit)
            {
                if(Unit == unit)
                    return _value;

                var baseUnitValue = GetValueInBaseUnit();

                switch (unit)
                {
                    case TemperatureGradientUnit.DegreeCelciusPerFoot: return baseUnitValue * 0.3048;
                    case TemperatureGradientUnit.DegreeCelciusPerHundredMeter: return baseUnitValue * 100;
                    case TemperatureGradientUnit.DegreeCelciusPerKilometer: return baseUnitValue * 1e3d;
                    case TemperatureGradientUnit.DegreeCelciusPerMeter: return baseUnitValue;
                    case TemperatureGradientUnit.DegreeFahrenheitPerFoot: return baseUnitValue / 5.55555555555556E-01 * 0.3048;
                    case TemperatureGradientUnit.DegreeFahrenheitPerHundredFoot: return baseUnitValue / 5.55555555555556E-01 * 30.48;
                    case TemperatureGradientUnit.DegreeFahrenheitPerMeter: return baseUnitValue / 5.55555555555556E-01;
                    case TemperatureGradientUnit.DegreeRankinPerFoot: return baseUnitValue / 5.55555555555556E-01 * 0.3048;
                    case TemperatureGradientUnit.KelvinPerMeter: return baseUnitValue;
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
            ///     Get default string representation of value and unit.
            /// </summary>
            /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
            /// <returns>String representation.</returns>
            public string ToString(IFormatProvider provider)
            {
                return ToString("g", provider);
            }

            /// <summary>
            ///     Get default string representation of value and unit using the specified number of significant digits after the radix point.
            /// </summary>
            /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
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
            ///     Get string representation of value and unit. The value is rounded using the specified <paramref name="format"/>.
            /// </summary> 
            /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
            /// <param name="format">String format to use. Default is "{0} {1}". First arg is the value, second arg is the unit abbreviation.</param>
            /// <param name="args">Arguments for string format. Value and unit are implictly included as arg0 and arg1.</param>
            /// <returns>String representation.</returns>
            [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
            public string ToString(IFormatProvider provider, [NotNull] string format, [NotNull] params object[] args)
            {
                if (format == null) throw new ArgumentNullException(nameof(format));
                if (args == null) throw new ArgumentNullException(nameof(args));

                provider = provider ?? CultureInfo.CurrentUICulture;
                var value = Convert.ToDouble(Value);
                var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

                return string.Format(provider, format, formatArgs);
            }

            /// <summary>
            ///     Get string representation of value and unit. The value is rounded using the specified <paramref name="format"/>.
            /// </summary> 
            /// <param name="format">String format to use. Default is "{0} {1}". First arg is the value, second arg is the unit abbreviation.</param>
            /// <returns>String representation.</returns>
            public string ToString(string format)
            {
                return ToString(format, CultureInfo.CurrentUICulture);
            }

            /// <summary>
            ///     Get string representation of value and unit. The value is rounded using the specified <paramref name="format"/>.
            /// </summary> 
            /// <param name="format">String format to use. Default is "{0} {1}". First arg is the value, second arg is the unit abbreviation.</param>
            /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
            /// <returns>String representation.</returns>
            public string ToString(string format, IFormatProvider provider)
            {
                return QuantityFormatter.Format(this, format, provider);
            }

#endregion

            #region Implementation of IConvertible

            /// <inheritdoc/>
            TypeCode IConvertible.GetTypeCode()
            {
                return TypeCode.Object;
            }

            /// <inheritdoc/>
            bool IConvertible.ToBoolean(IFormatProvider provider)
            {
                throw new InvalidCastException($"Converting {typeof(TemperatureGradient)} to bool is not supported.");
            }

            /// <inheritdoc/>
            byte IConvertible.ToByte(IFormatProvider provider)
            {
                return Convert.ToByte(_value);
            }

            /// <inheritdoc/>
            char IConvertible.ToChar(IFormatProvider provider)
            {
                throw new InvalidCastException($"Converting {typeof(TemperatureGradient)} to char is not supported.");
            }

            /// <inheritdoc/>
            DateTime IConvertible.ToDateTime(IFormatProvider provider)
            {
                throw new InvalidCastException($"Converting {typeof(TemperatureGradient)} to DateTime is not supported.");
            }

            /// <inheritdoc/>
            decimal IConvertible.ToDecimal(IFormatProvider provider)
            {
                return Convert.ToDecimal(_value);
            }

            /// <inheritdoc/>
            double IConvertible.ToDouble(IFormatProvider provider)
            {
                return Convert.ToDouble(_value);
            }

            /// <inheritdoc/>
            short IConvertible.ToInt16(IFormatProvider provider)
            {
                return Convert.ToInt16(_value);
            }

            /// <inheritdoc/>
            int IConvertible.ToInt32(IFormatProvider provider)
            {
                return Convert.ToInt32(_value);
            }

            /// <inheritdoc/>
            long IConvertible.ToInt64(IFormatProvider provider)
            {
                return Convert.ToInt64(_value);
            }

            /// <inheritdoc/>
            sbyte IConvertible.ToSByte(IFormatProvider provider)
            {
                return Convert.ToSByte(_value);
            }

            /// <inheritdoc/>
            float IConvertible.ToSingle(IFormatProvider provider)
            {
                return Convert.ToSingle(_value);
            }

            /// <inheritdoc/>
            string IConvertible.ToString(IFormatProvider provider)
            {
                return ToString(provider);
            }

            /// <inheritdoc/>
            object IConvertible.ToType(Type conversionType, IFormatProvider provider)
            {
                if(conversionType == typeof(TemperatureGradient))
                    return this;
                else if(conversionType == typeof(TemperatureGradientUnit))
                    return Unit;
                else if(conversionType == typeof(QuantityType))
                    return QuantityType;
                else if(conversionType == typeof(QuantityInfo))
                    return Info;
                else if (conversionType == typeof(BaseDimensions))
                    return BaseDimensions;
                else
                    throw new InvalidCastException($"Converting {typeof(TemperatureGradient)} to {conversionType} is not supported.");
            }

            /// <inheritdoc/>
            ushort IConvertible.ToUInt16(IFormatProvider provider)
            {
                return Convert.ToUInt16(_value);
            }

            /// <inheritdoc/>
            uint IConvertible.ToUInt32(IFormatProvider provider)
            {
                return Convert.ToUInt32(_value);
            }

            /// <inheritdoc/>
            ulong IConvertible.ToUInt64(IFormatProvider provider)
            {
                return Convert.ToUInt64(_value);
            }
            #endregion
        }
    }
}
