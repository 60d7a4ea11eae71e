using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;
namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    ///   Stress
    /// </summary>
    public struct Stress : IComparable, IComparable<Stress>, IConvertible, IEquatable<Stress>, IFormattable, IQuantity<StressUnit>
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        ///   The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///   The unit this quantity was constructed with.
        /// </summary>
        private readonly StressUnit? _unit;

        #region Constructors

        /// <summary>
        ///   Creates the quantity with the given numeric value and unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity, or the unit is undefined.</exception>
        public Stress(double value, StressUnit unit)
        {
            // default(Stress) never runs this constructor and so leaves _unit null, which Unit
            // reads as Pascal. Rejecting Undefined here keeps every constructed instance on a unit
            // that the conversion switches handle.
            if (unit == StressUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // The value is validated before any field is set, so a NaN or infinite input throws
            // and no instance is created. Every arithmetic operator below builds its result
            // through this constructor, so an operation that overflows to Infinity or yields NaN
            // throws here instead of returning.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///   Creates an instance of the quantity with the given numeric value in units compatible with the given <see cref="UnitSystem"/>.
        ///   If multiple compatible units were found, the first match is used.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentNullException">The given <see cref="UnitSystem"/> is null.</exception>
        /// <exception cref="ArgumentException">No unit was found for the given <see cref="UnitSystem"/>.</exception>
        public Stress(double value, UnitSystem unitSystem)
        {
            if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // Every entry in Info is declared with BaseUnits.Undefined, so the match depends on
            // how GetUnitInfosFor treats those entries. When more than one unit matches, the first
            // one in the Info array wins, which makes the array order part of the behaviour.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            // A null match throws only after _value has been assigned, so the error is still
            // raised before the struct is handed back to the caller.
            _unit = firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #endregion

        #region Static Properties

        /// <summary>
        ///   The <see cref="BaseDimensions" /> for this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; } = new BaseDimensions(-1, 1, -2, 0, 0, 0, 0);
        /// <summary>
        /// Pascal is the pivot for every conversion, because GetValueInBaseUnit and GetValueAs both
        /// go through it. It is also the unit that Unit reports for a default(Stress), whose _unit
        /// is null.
        /// </summary>
        public static StressUnit BaseUnit { get; } = StressUnit.Pascal;

        /// <summary>
        ///   Represents the largest possible value of Stress
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Stress MaxValue { get; } = new Stress(double.MaxValue, BaseUnit);

        /// <summary>
        ///   Represents the smallest possible value of Stress
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Stress MinValue { get; } = new Stress(double.MinValue, BaseUnit);

        /// <summary>
        ///   The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; } = QuantityType.Undefined;

        /// <summary>
        /// All units of measurement for the Stress quantity.
        /// </summary>
        public static StressUnit[] Units { get; } = Enum.GetValues(typeof(StressUnit)).Cast<StressUnit>().Except(new StressUnit[]{ StressUnit.Undefined }).ToArray();

        /// <summary>
        ///   Gets an instance of this quantity with a value of 0 in the base unit Pascal.
        /// </summary>
        public static Stress Zero { get; } = new Stress(0, BaseUnit);

        /// <summary>
        ///   Information about the Stress quantity and its units.
        /// </summary>
        public static QuantityInfo<StressUnit> Info { get; } = new QuantityInfo<StressUnit>("Stress",
            new UnitInfo<StressUnit>[]
            {
                new UnitInfo<StressUnit>(StressUnit.Bar, BaseUnits.Undefined),
                new UnitInfo<StressUnit>(StressUnit.KilogramForcePerSquareCentimeter, BaseUnits.Undefined),
                new UnitInfo<StressUnit>(StressUnit.KilogramForcePerSquareMeter, BaseUnits.Undefined),
                new UnitInfo<StressUnit>(StressUnit.Kilopascal, BaseUnits.Undefined),
                new UnitInfo<StressUnit>(StressUnit.Megapascal, BaseUnits.Undefined),
                new UnitInfo<StressUnit>(StressUnit.Pascal, BaseUnits.Undefined),
                new UnitInfo<StressUnit>(StressUnit.PoundForcePerSquareFeet, BaseUnits.Undefined),
                new UnitInfo<StressUnit>(StressUnit.PoundForcePerSquareFoot, BaseUnits.Undefined),
                new UnitInfo<StressUnit>(StressUnit.PoundForcePerSquareInch, BaseUnits.Undefined),
                new UnitInfo<StressUnit>(StressUnit.ThousandPoundForcePerSquareInch, BaseUnits.Undefined),
            },
            BaseUnit, Zero, BaseDimensions);

        #endregion

        #region Properties

        /// <summary>
        ///   The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        /// <summary>
        ///   The unit this quantity was constructed with -OR- the default unit for quantities that were created with a unit system and didn't specify a unit.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        /// The unit this quantity was constructed with -OR- the default unit for quantities that were created with a unit system and didn't specify a unit.
        /// </summary>
        public StressUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///   The <see cref="QuantityInfo" /> of this quantity.
        /// </summary>
        public QuantityInfo<StressUnit> QuantityInfo => Info;

        /// <summary>
        /// The <see cref="QuantityInfo"/> of this quantity.
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///   The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///   The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        ///   Get Stress in Bars.
        /// </summary>
        public double Bars => As(StressUnit.Bar);

        /// <summary>
        ///   Get Stress in KilogramForcesPerSquareCentimeter.
        /// </summary>
        public double KilogramForcesPerSquareCentimeter => As(StressUnit.KilogramForcePerSquareCentimeter);

        /// <summary>
        ///   Get Stress in KilogramForcesPerSquareMeter.
        /// </summary>
        public double KilogramForcesPerSquareMeter => As(StressUnit.KilogramForcePerSquareMeter);

        /// <summary>
        ///   Get Stress in Kilopascals.
        /// </summary>
        public double Kilopascals => As(StressUnit.Kilopascal);

        /// <summary>
        ///   Get Stress in Megapascals.
        /// </summary>
        public double Megapascals => As(StressUnit.Megapascal);

        /// <summary>
        ///   Get Stress in Pascals.
        /// </summary>
        public double Pascals => As(StressUnit.Pascal);

        /// <summary>
        ///   Get Stress in PoundForcesPerSquareFeet.
        /// </summary>
        public double PoundForcesPerSquareFeet => As(StressUnit.PoundForcePerSquareFeet);

        /// <summary>
        ///   Get Stress in PoundForcesPerSquareFoot.
        /// </summary>
        public double PoundForcesPerSquareFoot => As(StressUnit.PoundForcePerSquareFoot);

        /// <summary>
        ///   Get Stress in PoundForcesPerSquareInch.
        /// </summary>
        public double PoundForcesPerSquareInch => As(StressUnit.PoundForcePerSquareInch);

        /// <summary>
        ///   Get Stress in ThousandPoundForcesPerSquareInch.
        /// </summary>
        public double ThousandPoundForcesPerSquareInch => As(StressUnit.ThousandPoundForcePerSquareInch);

        #endregion

        #region Static Methods

        public static string GetAbbreviation(StressUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        public static string GetAbbreviation(StressUnit unit, IFormatProvider provider)
        {
            // Abbreviations come from the shared default cache, so any registration made elsewhere
            // in the process changes what this method returns.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods


        /// <summary>
        ///   Creates a <see cref="Stress" /> from <see cref="double" />.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///   If value is NaN or Infinity.
        /// </exception>
        public static Stress FromBars(QuantityValue bars)
        {
            // The QuantityValue is converted to double before validation, so NaN and infinity are
            // caught by the constructor rather than here.
            double value = (double) bars;
            return new Stress(value, StressUnit.Bar);
        }

        /// <summary>
        ///   Creates a <see cref="Stress" /> from <see cref="double" />.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///   If value is NaN or Infinity.
        /// </exception>
        public static Stress FromKilogramForcesPerSquareCentimeter(QuantityValue kilogramforcespersquarecentimeter)
        {
            double value = (double) kilogramforcespersquarecentimeter;
            return new Stress(value, StressUnit.KilogramForcePerSquareCentimeter);
        }

        /// <summary>
        ///   Creates a <see cref="Stress" /> from <see cref="double" />.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///   If value is NaN or Infinity.
        /// </exception>
        public static Stress FromKilogramForcesPerSquareMeter(QuantityValue kilogramforcespersquaremeter)
        {
            double value = (double) kilogramforcespersquaremeter;
            return new Stress(value, StressUnit.KilogramForcePerSquareMeter);
        }

        /// <summary>
        ///   Creates a <see cref="Stress" /> from <see cref="double" />.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///   If value is NaN or Infinity.
        /// </exception>
        public static Stress FromKilopascals(QuantityValue kilopascals)
        {
            double value = (double) kilopascals;
            return new Stress(value, StressUnit.Kilopascal);
        }

        /// <summary>
        ///   Creates a <see cref="Stress" /> from <see cref="double" />.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///   If value is NaN or Infinity.
        /// </exception>
        public static Stress FromMegapascals(QuantityValue megapascals)
        {
            double value = (double) megapascals;
            return new Stress(value, StressUnit.Megapascal);
        }

        /// <summary>
        ///   Creates a <see cref="Stress" /> from <see cref="double" />.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///   If value is NaN or Infinity.
        /// </exception>
        public static Stress FromPascals(QuantityValue pascals)
        {
            double value = (double) pascals;
            return new Stress(value, StressUnit.Pascal);
        }

        /// <summary>
        ///   Creates a <see cref="Stress" /> from <see cref="double" />.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///   If value is NaN or Infinity.
        /// </exception>
        public static Stress FromPoundForcesPerSquareFeet(QuantityValue poundforcespersquarefeet)
        {
            double value = (double) poundforcespersquarefeet;
            return new Stress(value, StressUnit.PoundForcePerSquareFeet);
        }

        /// <summary>
        ///   Creates a <see cref="Stress" /> from <see cref="double" />.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///   If value is NaN or Infinity.
        /// </exception>
        public static Stress FromPoundForcesPerSquareFoot(QuantityValue poundforcespersquarefoot)
        {
            double value = (double) poundforcespersquarefoot;
            return new Stress(value, StressUnit.PoundForcePerSquareFoot);
        }

        /// <summary>
        ///   Creates a <see cref="Stress" /> from <see cref="double" />.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///   If value is NaN or Infinity.
        /// </exception>
        public static Stress FromPoundForcesPerSquareInch(QuantityValue poundforcespersquareinch)
        {
            double value = (double) poundforcespersquareinch;
            return new Stress(value, StressUnit.PoundForcePerSquareInch);
        }

        /// <summary>
        ///   Creates a <see cref="Stress" /> from <see cref="double" />.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///   If value is NaN or Infinity.
        /// </exception>
        public static Stress FromThousandPoundForcesPerSquareInch(QuantityValue thousandpoundforcespersquareinch)
        {
            double value = (double) thousandpoundforcespersquareinch;
            return new Stress(value, StressUnit.ThousandPoundForcePerSquareInch);
        }
        #endregion

        #region Static Methods

        /// <summary>
        ///   Creates a <see cref="Stress" /> unit value.
        /// </summary>
        public static Stress From(QuantityValue value, StressUnit fromUnit)
        {
            // This is the factory that the parsers use, so any change to it also changes parsing.
            return new Stress((double)value, fromUnit);
        }

        #endregion

        #region Static Parsing Methods

        /// <summary>
        ///   Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///   String like "1.5 kg", "1.5kg 1.5m" or "1.5 kg m".
        ///   The full or abbreviated unit name can be used, for example "Length.FromMeters(1).Grams".<br />
        ///   <br />
        /// </param>
        /// <returns>
        ///   <see cref="Stress" />.
        /// </returns>
        public static Stress Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///   Parse a string with a value and unit in the current culture.
        /// </summary>
        /// <param name="str">
        ///   String like "1.5 kg", "1.5kg 1.5m" or "1.5 kg m".
        ///   The full or abbreviated unit name can be used, for example "Length.FromMeters(1).Grams".<br />
        ///   <br />
        /// </param>
        /// <param name="provider">
        ///   Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.<br />
        ///   Examples: en-US, fr-FR, de-DE, es-ES, ja-JP, ru-RU, sv-SE.
        /// </param>
        /// <returns>
        ///   <see cref="Stress" />.
        /// </returns>
        public static Stress Parse(string str, IFormatProvider provider)
        {
            // From is passed as the factory, so a parsed value goes through the same constructor
            // checks as any other creation path.
            return QuantityParser.Default.Parse<Stress, StressUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///   Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///   String like "1.5 kg", "1.5kg 1.5m" or "1.5 kg m".
        ///   The full or abbreviated unit name can be used, for example "Length.FromMeters(1).Grams".<br />
        ///   <br />
        /// </param>
        /// <param name="result">
        ///   Resulting unit quantity if successful.
        /// </param>
        public static bool TryParse(string str, out Stress result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///   Parse a string with a value and unit in the current culture.
        /// </summary>
        /// <param name="str">
        ///   String like "1.5 kg", "1.5kg 1.5m" or "1.5 kg m".
        ///   The full or abbreviated unit name can be used, for example "Length.FromMeters(1).Grams".<br />
        ///   <br />
        /// </param>
        /// <param name="provider">
        ///   Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.<br />
        ///   Examples: en-US, fr-FR, de-DE, es-ES, ja-JP, ru-RU, sv-SE.
        /// </param>
        /// <param name="result">
        ///   Resulting unit quantity if successful.
        /// </param>
        public static bool TryParse(string str, IFormatProvider provider, out Stress result)
        {
            // This uses the same factory as Parse, but reports failure through the return value
            // instead of an exception.
            return QuantityParser.Default.TryParse<Stress, StressUnit>(
                str,
                provider,
                From,
                out result);
        }

        #endregion

        #region Static Unit Parsing Methods

        /// <summary>
        ///   Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///   Full unit name or abbreviation.
        ///   The full or abbreviated unit name can be used, for example "Length.FromMeters(1).Grams".<br />
        ///   <br />
        /// </param>
        public static StressUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///   Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///   Full unit name or abbreviation.
        ///   The full or abbreviated unit name can be used, for example "Length.FromMeters(1).Grams".<br />
        ///   <br />
        /// </param>
        /// <param name="provider">
        ///   Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.<br />
        ///   Examples: en-US, fr-FR, de-DE, es-ES, ja-JP, ru-RU, sv-SE.
        /// </param>
        public static StressUnit ParseUnit(string str, IFormatProvider provider)
        {
            // The unit is resolved through the abbreviation tables for the given culture, and a
            // null provider is passed on unchanged to the parser.
            return UnitParser.Default.Parse<StressUnit>(str, provider);
        }

        /// <summary>
        ///   Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        ///   Full unit name or abbreviation.
        ///   The full or abbreviated unit name can be used, for example "Length.FromMeters(1).Grams".<br />
        ///   <br />
        /// </param>
        /// <param name="unit">
        ///   Resulting unit if successful.
        /// </param>
        public static bool TryParseUnit(string str, out StressUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///   Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///   Full unit name or abbreviation.
        ///   The full or abbreviated unit name can be used, for example "Length.FromMeters(1).Grams".<br />
        ///   <br />
        /// </param>
        /// <param name="provider">
        ///   Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.<br />
        ///   Examples: en-US, fr-FR, de-DE, es-ES, ja-JP, ru-RU, sv-SE.
        /// </param>
        /// <param name="unit">
        ///   Resulting unit if successful.
        /// </param>
        public static bool TryParseUnit(string str, IFormatProvider provider, out StressUnit unit)
        {
            return UnitParser.Default.TryParse(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static Stress operator -(Stress right)
        {
            return new Stress(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Stress" /> by adding two <see cref="Stress" />, which are of the same type.</summary>
        public static Stress operator +(Stress left, Stress right)
        {
            // The result keeps the left operand's unit, and the right operand is converted into
            // it. For example, 1 MPa + 500 kPa gives 1.5 MPa, while 500 kPa + 1 MPa gives 1500
            // kPa.
            return new Stress(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Stress" /> by subtracting two <see cref="Stress" />, which are of the same type.</summary>
        public static Stress operator -(Stress left, Stress right)
        {
            // As with addition, the left operand decides the unit of the result. For example, 1
            // MPa − 500 kPa gives 0.5 MPa.
            return new Stress(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Stress" /> by multiplying value with a <see cref="double" />.</summary>
        public static Stress operator *(double left, Stress right)
        {
            return new Stress(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Stress" /> by multiplying value with a <see cref="double" />.</summary>
        public static Stress operator *(Stress left, double right)
        {
            return new Stress(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="Stress" /> by dividing value with a <see cref="double" />.</summary>
        public static Stress operator /(Stress left, double right)
        {
            // Dividing by zero produces Infinity or NaN, which the constructor rejects with an
            // ArgumentException rather than returning a value.
            return new Stress(left.Value / right, left.Unit);
        }
        /// <summary>Get dimensionless ratio between <see cref="Stress" /> and <see cref="Stress"/>, which equals <code>this / rhs</code>.</summary>
        public static double operator /(Stress left, Stress right)
        {
            // Both sides are taken in pascals, so the ratio does not depend on either operand's
            // unit. For example, 1 MPa / 500 kPa gives 2. A zero right-hand side is not checked,
            // so the double division returns Infinity or NaN.
            return left.Pascals / right.Pascals;
        }

        #endregion

        #region Relational Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(Stress left, Stress right)
        {
            // The comparison is done in the left operand's unit after converting the right one, so
            // results can differ in the last bits from a comparison done in pascals.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(Stress left, Stress right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(Stress left, Stress right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(Stress left, Stress right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(Stress left, Stress right)
        {
            // Equality is exact after unit conversion, so rounding in the conversion factors can
            // make values that are physically equal compare unequal. The tolerance overload of
            // Equals is available for that case.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(Stress left, Stress right)
        {
            return !(left == right);
        }
        #endregion

        #region IComparable Members

        /// <summary>
        ///   Compare to other Instance of Stress
        /// </summary>
        /// <returns></returns>
        /// <param name="obj"></param>
        /// <exception cref="ArgumentException">Expected type Stress.</exception>
        public int CompareTo(object obj)
        {
            // A null argument gets its own exception type, so callers can tell null apart from a
            // wrong type.
            if (obj == null) throw new ArgumentNullException("obj");
            if (!(obj is Stress objStress))
                throw new ArgumentException("Expected type Stress.", "obj");
            return CompareTo(objStress);
        }
        #endregion

        #region IComparable<Stress> Members

        /// <summary>
        ///   Compare to other Instance of Stress
        /// </summary>
        /// <returns></returns>
        /// <param name="other"></param>
        public int CompareTo(Stress other)
        {
            // The comparison is done in this instance's unit. Because double.CompareTo places NaN
            // before all other values, the result stays a consistent ordering.
            return _value.CompareTo(other.GetValueAs(Unit));
        }
        #endregion

        #region Equality / IEquatable<Stress>

        /// <summary>
        ///   Determines whether the specified <see cref="System.Object" /> is equal to this instance.
        /// </summary>
        /// <param name="obj">The object to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise,
        ///   <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            // A boxed value of another quantity type is never equal to this one, even when the
            // numbers match.
            if (obj is null || !(obj is Stress))
                return false;

            return Equals((Stress) obj);
        }

        /// <summary>
        ///   Indicates whether this instance and a specified object are equal.
        /// </summary>
        /// <returns>
        ///   true if <paramref name="other" /> and this instance represent the same value; otherwise,
        ///   false.
        /// </returns>
        /// <param name="other">Another object to compare to. </param>
        /// <filterpriority>2</filterpriority>
        public bool Equals(Stress other)
        {
            // Both values are converted to the base unit before the exact comparison.
            // For example, 1 bar compared with 100 kPa compares 1e5 Pa with 1e5 Pa.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        ///   <para>
        ///   Compares the current value to the provided value, by converting the other value to this unit and comparing within
        ///   the specified max error.
        ///   </para>
        ///    <para>
        ///   This is useful when you want to see if two quantity's values are equal
        ///   within a certain percentage.
        ///   </para>
        /// </summary>
        /// <param name="other">The other value to compare to.</param>
        /// <param name="tolerance">The max error between the values to be considered equivalent in any of the type's given units.</param>
        /// <param name="comparisonType">The comparison method used to compare the two values.</param>
        /// <returns></returns>
        public bool Equals(Stress other, double tolerance, ComparisonType comparisonType)
        {
            // A tolerance of exactly zero is allowed, and it falls back to an exact comparison.
            // Whether the tolerance is read as relative or absolute is decided by comparisonType
            // inside Comparison.Equals.
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            double thisValue = (double) Value;
            // The other value is brought into this unit first, so an absolute tolerance is
            // measured in this instance's unit. For example, a tolerance of 0.1 on a value in MPa
            // means 0.1 MPa.
            double otherValueInThisUnits = other.As(Unit);
            return Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }


        public override int GetHashCode()
        {
            // The hash combines the quantity name and the value in the base unit.
            return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
        }
        #endregion

        #region Conversion Methods

        /// <summary>
        ///   Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(StressUnit unit)
        {
            // When the unit already matches, the stored value is returned unchanged, without being
            // converted through pascals.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///   Convert to the specified unit system <paramref name="unitSystem" />.
        /// </summary>
        /// <exception cref="ArgumentNullException"><paramref name="unitSystem"/> is null.</exception>
        /// <exception cref="ArgumentException">No units were found for the given <paramref name="unitSystem"/>.</exception>
        /// <returns>Value converted to the unit representation the specified unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));
            // Conversion to a unit system resolves to a single StressUnit in the same first-match
            // way as the unit-system constructor.
            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (unit is null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            return As(unit.Value);
        }

        /// <summary>
        ///   Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        double IQuantity.As(Enum unit)
        {
            // Any enum that is not a StressUnit is rejected, so this non-generic IQuantity path
            // cannot convert between different quantity types.
            if (!(unit is StressUnit unitAsStressUnit))
                throw new ArgumentException(
                    $"The given unit is of type {unit.GetType()}. Only {typeof(StressUnit)} is supported.",
                    nameof(unit));
        
            return As(unitAsStressUnit);
        }
        
        /// <summary>
        ///   Converts this Stress to another Stress with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A Stress with the specified unit.</returns>
        public Stress ToUnit(StressUnit unit)
        {
            // The converted value goes back through the constructor and is validated again. A
            // conversion that overflows to Infinity therefore throws instead of producing an
            // instance.
            var convertedValue = GetValueAs(unit);
            return new Stress(convertedValue, unit);
        }

        /// <summary>
        ///   Converts this Stress to another Stress with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A Stress with the specified unit.</returns>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // This applies the same enum-type guard as IQuantity.As, for the same reason.
            if (!(unit is StressUnit unitAsStressUnit))
                throw new ArgumentException(
                    $"The given unit is of type {unit.GetType()}. Only {typeof(StressUnit)} is supported.",
                    nameof(unit));
        
            return ToUnit(unitAsStressUnit);
        }

        /// <summary>
        ///   Converts this Stress to the first unit that matches the given <paramref name="unitSystem" />.
        /// </summary>
        /// <exception cref="ArgumentNullException"><paramref name="unitSystem"/> is null.</exception>
        /// <exception cref="ArgumentException">No units were found for the given <paramref name="unitSystem"/>.</exception>
        /// <returns>A Stress with the unit of the specified unit system.</returns>
        public Stress ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));
            // This uses the same first-match rule as As(UnitSystem), so both methods resolve a
            // given system to the same unit.
            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (unit is null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            return ToUnit(unit.Value);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <inheritdoc />
        IQuantity<StressUnit> IQuantity<StressUnit>.ToUnit(StressUnit unit) => ToUnit(unit);

        /// <inheritdoc />
        IQuantity<StressUnit> IQuantity<StressUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        ///   Converts the current value + unit to the base unit.
        ///   This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                // These factors turn the stored value into pascals. For example, 1.5 bar times 1e5
                // gives 150000 Pa.
                case StressUnit.Bar: return _value*1e5;
                // The force per square centimetre is divided by 1e-4 m² to give force per square
                // metre. For example, 1 kgf/cm² becomes 9.80665 / 1e-4, which is 98066.5 Pa.
                case StressUnit.KilogramForcePerSquareCentimeter: return (_value*9.80665)/1e-4;
                case StressUnit.KilogramForcePerSquareMeter: return _value*9.80665;
                case StressUnit.Kilopascal: return _value*1e3;
                case StressUnit.Megapascal: return _value*1e6;
                case StressUnit.Pascal: return _value;
                // This case and PoundForcePerSquareFoot describe the same quantity by two routes.
                // 4.4482216152605 / 0.09290304 works out to about 47.88025898, which matches the
                // factor used here.
                case StressUnit.PoundForcePerSquareFeet: return _value*47.8802589803359;
                case StressUnit.PoundForcePerSquareFoot: return (_value*4.4482216152605)/0.09290304;
                case StressUnit.PoundForcePerSquareInch: return _value*6894.75729316836;
                // This factor is the PoundForcePerSquareInch factor times 1000. For example, 1 of
                // this unit is 6894757.29 Pa, and 1 psi is 6894.757 Pa.
                case StressUnit.ThousandPoundForcePerSquareInch: return _value*6894757.29316836;
                // This case can only be reached through a StressUnit value that is missing from
                // this switch. Any unit added to StressUnit therefore needs a case here and a
                // matching case in GetValueAs.
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }
        /// <summary>
        /// Creates a <see cref="Stress"/> with a value in the base unit representation.
        /// </summary>
        internal Stress ToBaseUnit()
        {
            // The conversion result is validated again by the constructor, so a value that becomes
            // infinite when scaled to pascals throws here.
            double baseUnitValue = GetValueInBaseUnit();
            return new Stress(baseUnitValue, BaseUnit);
        }

        /// <summary>
        ///   Converts the value of this instance to the specified <paramref name="unit"/> from the current unit.
        /// </summary>
        /// <returns>The converted value of the specified unit.</returns>
        private double GetValueAs(StressUnit unit)
        {
            // The shortcut returns the stored value without a round trip through pascals, which
            // keeps same-unit results bit-exact. Without it, multiplying and then dividing by a
            // factor could drift in the last digit.
            if (Unit == unit)
                return _value;
        
            // Convert to base unit, then convert to specified unit.
            double baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                // Each case is the exact inverse of its counterpart in GetValueInBaseUnit, so a
                // factor must always be changed in both places. For example, 98066.5 Pa divided by
                // 9.80665 and then times 1e-4 gives back 1 kgf/cm².
                case StressUnit.Bar: return baseUnitValue/1e5;
                case StressUnit.KilogramForcePerSquareCentimeter: return (baseUnitValue/9.80665)*1e-4;
                case StressUnit.KilogramForcePerSquareMeter: return baseUnitValue/9.80665;
                case StressUnit.Kilopascal: return baseUnitValue/1e3;
                case StressUnit.Megapascal: return baseUnitValue/1e6;
                case StressUnit.Pascal: return baseUnitValue;
                case StressUnit.PoundForcePerSquareFeet: return baseUnitValue/47.8802589803359;
                case StressUnit.PoundForcePerSquareFoot: return (baseUnitValue/4.4482216152605)*0.09290304;
                case StressUnit.PoundForcePerSquareInch: return baseUnitValue/6894.75729316836;
                case StressUnit.ThousandPoundForcePerSquareInch: return baseUnitValue/6894757.29316836;
                default:
                    // This error is raised when either the source unit or the target unit is
                    // unknown to these switches.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }
        #endregion

        #region Formatting
        /// <summary>
        ///   Get default string representation of value and unit.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            // "g" is the general format, which the format documentation describes as keeping the
            // round-trip value while staying readable.
            return ToString("g");
        }

        /// <summary>
        /// Gets the default string representation of value and unit using the given format provider.
        /// </summary>
        /// <param name="provider">The format provider to use for lookup. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///   Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">The format provider to use for lookup. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The format string is derived from the value's magnitude and the requested digit
            // count, so two values with the same digit count can still get different formats.
            string format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>Gets the string representation of value and unit using the given format string and format provider.</summary>
        /// <param name="provider">The format provider to use for lookup. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="format">
        /// The format string.
        /// The char before the colon (:) determines the formatting options:
        /// G: General/Default. Ensures that the round-trip value is maintained while still being readable. Example: "{0:G3}".
        /// s#: #=number of significant digits. Attempts to translate between different scales. Example: "{0:s3}".
        /// p#: #=number of significant digits after the radix (aka decimal point, decimal separator). Uses prefixes for quantities where a large difference in quantity magnitude exists (milli, Mega, etc.). Example: "{0:.##}".
        /// </param>
        /// <param name="args">Arguments for string format. Value and unit are implictly included as arguments 0 and 1.</param>

        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            // Both checks run before the provider default is applied, so a null format or a null
            // args array always throws regardless of the provider.
            if (format == null) throw new ArgumentNullException("format");
            if (args == null) throw new ArgumentNullException("args");

            // A null provider falls back to the UI culture, not the current culture, which matches
            // the other ToString overloads.
            provider = provider ?? CultureInfo.CurrentUICulture;
            var value = Convert.ToDouble(Value);
            // Per the format documentation above, the value and unit become arguments 0 and 1, so
            // the caller's args start at index 2 in the format string.
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }
        
        /// <summary>
        /// Gets the string representation of this instance in the specified format string and the format provider for the current thread's current UI culture.
        /// </summary>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            // The current UI culture is used, so decimal separators and unit abbreviations follow
            // the UI language rather than the formatting culture.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///   Get string representation of value and unit.
        /// </summary>
        /// <param name="format">
        ///   The format string.
        ///   The char before the colon (:) determines the formatting options:<br />
        ///   G: General/Default. Ensures that the round-trip value is maintained while still being readable.
        ///      Example: "{0:G3}".<br />
        ///   s#: #=number of significant digits. Attempts to translate between different scales. Example: "{0:s3}".<br />
        ///   p#: #=number of significant digits after the radix (aka decimal point, decimal separator). Uses prefixes for quantities where a large
        ///       difference in quantity magnitude exists (milli, Mega, etc.). Example: "{0:.##}".<br />
        /// </param>
        /// <param name="provider">The format provider to use for lookup.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format<StressUnit>(this, format, provider);
        }
        #endregion

        #region System.IConvertible
        /// <summary>
        /// TypeCode.Object tells Convert to call ToType for any target type that is not one of the
        /// primitive conversions below.
        /// </summary>
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }
        
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException(string.Format("Converting {0} to bool is not supported.", typeof(Stress)));
        }
        
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // Each numeric conversion here uses the stored value in its own unit, not pascals.
            // Convert.ToByte rounds to the nearest integer, with ties going to even, and throws
            // OverflowException for values outside 0 to 255, including any negative value.
            return Convert.ToByte(_value);
        }
        
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException(string.Format("Converting {0} to char is not supported.", typeof(Stress)));
        }
        
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException(string.Format("Converting {0} to DateTime is not supported.", typeof(Stress)));
        }
        
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Convert.ToDecimal throws OverflowException for magnitudes beyond the decimal range,
            // so very large stresses cannot be read this way.
            return Convert.ToDecimal(_value);
        }
        
        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return Convert.ToDouble(_value);
        }
        
        Int16 IConvertible.ToInt16(IFormatProvider provider)
        {
            return Convert.ToInt16(_value);
        }
        
        Int32 IConvertible.ToInt32(IFormatProvider provider)
        {
            // The value is rounded to the nearest integer with ties to even, so 2.5 becomes 2 and
            // 3.5 becomes 4. A value outside the Int32 range throws OverflowException.
            return Convert.ToInt32(_value);
        }
        
        Int64 IConvertible.ToInt64(IFormatProvider provider)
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
            // This formats with the "g" format in the given provider, or in the UI culture when
            // the provider is null.
            return ToString(provider);
        }
        
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only these exact types are matched, so a base class or an interface requested as the
            // target falls through to the InvalidCastException.
            if(conversionType == typeof(Stress))
                return this;
            else if(conversionType == typeof(StressUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(UnitsNet.QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException(string.Format("Converting {0} to {1} is not supported.", typeof(Stress), conversionType));
        }
        
        UInt16 IConvertible.ToUInt16(IFormatProvider provider)
        {
            // Like the other unsigned conversions, this throws OverflowException for negative
            // stresses.
            return Convert.ToUInt16(_value);
        }
        
        UInt32 IConvertible.ToUInt32(IFormatProvider provider)
        {
            return Convert.ToUInt32(_value);
        }
        
        UInt64 IConvertible.ToUInt64(IFormatProvider provider)
        {
            return Convert.ToUInt64(_value);
        }
        #endregion
    }
}
