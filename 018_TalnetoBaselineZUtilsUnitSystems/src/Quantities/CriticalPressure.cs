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
   /// <summary>
   ///     Critical pressure of a substance
   /// </summary>
   public struct CriticalPressure : IQuantity<CriticalPressureUnit>, IEquatable<CriticalPressure>, IComparable, IComparable<CriticalPressure>, IConvertible, IFormattable
   {
       UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

       bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

       /// <summary>
       ///     The numeric value this quantity was constructed with.
       /// </summary>
        private readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with or null if default constructor was used.
        /// </summary>
        private readonly CriticalPressureUnit? _unit;

        /// <summary>
        /// The statements here run in order. BaseUnit must be set before MaxValue, MinValue and
        /// Zero are built from it, and Zero and BaseDimensions must exist before Info is built from
        /// them. Moving Info above them would hand it default values.
        /// </summary>
        static CriticalPressure()
        {
            BaseUnit = CriticalPressureUnit.Pascal;
            MaxValue = new CriticalPressure(double.MaxValue, BaseUnit);
            MinValue = new CriticalPressure(double.MinValue, BaseUnit);
            QuantityType = UnitsNet.QuantityType.Undefined;
            // Units lists every enum member except Undefined, because the constructor rejects
            // Undefined. A unit added to the enum shows up here automatically, but it still needs
            // a case in both conversion switches and an entry in Info.
            Units = Enum.GetValues(typeof(CriticalPressureUnit))
                .Cast<CriticalPressureUnit>()
                .Except(new CriticalPressureUnit[]{ CriticalPressureUnit.Undefined })
                .ToArray();
            Zero = new CriticalPressure(0, BaseUnit);
            // These are the SI dimensions of pressure: length to the power -1, mass to the power
            // 1, time to the power -2, with no current, temperature, amount or luminous intensity.
            BaseDimensions = new BaseDimensions(-1, 1, -2, 0, 0, 0, 0);
            // Every unit is given BaseUnits.Undefined, so GetUnitInfosFor finds no match for any
            // UnitSystem. The constructor, As and ToUnit overloads that take a UnitSystem
            // therefore throw their "No units were found" ArgumentException whenever they are
            // called.
            Info = new QuantityInfo<CriticalPressureUnit>("CriticalPressure",
                new UnitInfo<CriticalPressureUnit>[] {
                    new UnitInfo<CriticalPressureUnit>(CriticalPressureUnit.Atmosphere, BaseUnits.Undefined),
                    new UnitInfo<CriticalPressureUnit>(CriticalPressureUnit.Bar, BaseUnits.Undefined),
                    new UnitInfo<CriticalPressureUnit>(CriticalPressureUnit.CentimeterWater4C, BaseUnits.Undefined),
                    new UnitInfo<CriticalPressureUnit>(CriticalPressureUnit.KilogramForcePerSquareCentimeter, BaseUnits.Undefined),
                    new UnitInfo<CriticalPressureUnit>(CriticalPressureUnit.KilogramForcePerSquareMeter, BaseUnits.Undefined),
                    new UnitInfo<CriticalPressureUnit>(CriticalPressureUnit.Kilopascal, BaseUnits.Undefined),
                    new UnitInfo<CriticalPressureUnit>(CriticalPressureUnit.Megapascal, BaseUnits.Undefined),
                    new UnitInfo<CriticalPressureUnit>(CriticalPressureUnit.Millibar, BaseUnits.Undefined),
                    new UnitInfo<CriticalPressureUnit>(CriticalPressureUnit.MillimeterMercury0C, BaseUnits.Undefined),
                    new UnitInfo<CriticalPressureUnit>(CriticalPressureUnit.Pascal, BaseUnits.Undefined),
                    new UnitInfo<CriticalPressureUnit>(CriticalPressureUnit.PoundForcePerSquareFeet, BaseUnits.Undefined),
                    new UnitInfo<CriticalPressureUnit>(CriticalPressureUnit.PoundForcePerSquareInch, BaseUnits.Undefined),
                    new UnitInfo<CriticalPressureUnit>(CriticalPressureUnit.Torr, BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

       /// <summary>
       ///     Creates the quantity with the given numeric value and unit.
       /// </summary>
       /// <param name="value">The numeric value.</param>
       /// <param name="unit">The unit representation.</param>
       /// <exception cref="ArgumentException">If the unit is undefined or the value is not a valid number.</exception>
        public CriticalPressure(double value, CriticalPressureUnit unit)
        {
            // Undefined is refused because the conversion switches have no case for it. Letting it
            // through would only fail later, in the middle of a conversion.
            if(unit == CriticalPressureUnit.Undefined) throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));
            // Guard.EnsureValidNumber rejects values such as NaN and infinity up front. Every
            // arithmetic operator routes its result back through this constructor, so an overflow
            // or a 0/0 division throws instead of producing a quantity that is not a number.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with the given numeric value and unit system.
        /// </summary>
        /// <param name="value">The numeric value.</param>
        /// <param name="unitSystem">The unit system. Units are defaulted to first found units matching the BaseUnits of the UnitSystem.</param>
        /// <exception cref="ArgumentNullException"></exception>
       public CriticalPressure(double value, UnitSystem unitSystem)
       {
           if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
           // This takes the first matching unit, if there is one. With the BaseUnits.Undefined
           // entries in Info, no unit matches, so units is null.
           var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
           _value = Guard.EnsureValidNumber(value, nameof(value));
           // The throw sits inside the null-coalescing expression, so a missing unit aborts
           // construction before _unit is ever assigned.
           _unit = units?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
       }

        #region Properties

        /// <inheritdoc cref="IQuantity{TUnitType}.Value"/>
        public double Value => _value;

        /// <inheritdoc cref="IQuantity.Unit"/>
        Enum IQuantity.Unit => Unit;

        /// <inheritdoc cref="IQuantity{TUnitType}.Unit"/>
        public CriticalPressureUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc cref="UnitsNet.IQuantity{TUnitType}.QuantityInfo"/>
        public QuantityInfo<CriticalPressureUnit> QuantityInfo => Info;

        /// <inheritdoc cref="IQuantity.QuantityInfo"/>
        UnitsNet.QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <inheritdoc cref="IQuantity.Dimensions"/>
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get <see cref="CriticalPressure"/> in <see cref="Atmospheres"/>.
        /// </summary>
        public double Atmospheres => As(CriticalPressureUnit.Atmosphere);

        /// <summary>
        ///     Get <see cref="CriticalPressure"/> in <see cref="Bars"/>.
        /// </summary>
        public double Bars => As(CriticalPressureUnit.Bar);

        /// <summary>
        ///     Get <see cref="CriticalPressure"/> in <see cref="CentimeterWater4Cs"/>.
        /// </summary>
        public double CentimeterWater4Cs => As(CriticalPressureUnit.CentimeterWater4C);

        /// <summary>
        ///     Get <see cref="CriticalPressure"/> in <see cref="KilogramForcesPerSquareCentimeter"/>.
        /// </summary>
        public double KilogramForcesPerSquareCentimeter => As(CriticalPressureUnit.KilogramForcePerSquareCentimeter);

        /// <summary>
        ///     Get <see cref="CriticalPressure"/> in <see cref="KilogramForcesPerSquareMeter"/>.
        /// </summary>
        public double KilogramForcesPerSquareMeter => As(CriticalPressureUnit.KilogramForcePerSquareMeter);

        /// <summary>
        ///     Get <see cref="CriticalPressure"/> in <see cref="Kilopascals"/>.
        /// </summary>
        public double Kilopascals => As(CriticalPressureUnit.Kilopascal);

        /// <summary>
        ///     Get <see cref="CriticalPressure"/> in <see cref="Megapascals"/>.
        /// </summary>
        public double Megapascals => As(CriticalPressureUnit.Megapascal);

        /// <summary>
        ///     Get <see cref="CriticalPressure"/> in <see cref="Millibars"/>.
        /// </summary>
        public double Millibars => As(CriticalPressureUnit.Millibar);

        /// <summary>
        ///     Get <see cref="CriticalPressure"/> in <see cref="MillimeterMercury0Cs"/>.
        /// </summary>
        public double MillimeterMercury0Cs => As(CriticalPressureUnit.MillimeterMercury0C);

        /// <summary>
        ///     Get <see cref="CriticalPressure"/> in <see cref="Pascals"/>.
        /// </summary>
        public double Pascals => As(CriticalPressureUnit.Pascal);

        /// <summary>
        ///     Get <see cref="CriticalPressure"/> in <see cref="PoundForcesPerSquareFeet"/>.
        /// </summary>
        public double PoundForcesPerSquareFeet => As(CriticalPressureUnit.PoundForcePerSquareFeet);

        /// <summary>
        ///     Get <see cref="CriticalPressure"/> in <see cref="PoundForcesPerSquareInch"/>.
        /// </summary>
        public double PoundForcesPerSquareInch => As(CriticalPressureUnit.PoundForcePerSquareInch);

        /// <summary>
        ///     Get <see cref="CriticalPressure"/> in <see cref="Torrs"/>.
        /// </summary>
        public double Torrs => As(CriticalPressureUnit.Torr);

        #endregion

        #region Static

        /// <summary>
        ///     The <see cref="UnitsNet.BaseDimensions" /> of this quantity.
        /// </summary>
        public static UnitsNet.BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The quantity information for units of this quantity including unit name, prefixes, and factory method names for
        ///     units.
        /// </summary>
        public static QuantityInfo<CriticalPressureUnit> Info { get; }
        
        /// <summary>
        ///     The <see cref="CriticalPressure" /> representing zero, in the default unit of 
        ///     this type (<see cref="CriticalPressureUnit.Pascal" />).
        /// </summary>
        public static CriticalPressure Zero { get; }

        /// <summary>
        ///     The base unit of CriticalPressure, which is Pascal. All conversions go via this value.
        /// </summary>
        public static CriticalPressureUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the maximum value of CriticalPressure, which is <see cref="double.MaxValue"/>.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static CriticalPressure MaxValue { get; }

        /// <summary>
        ///     Represents the minimum value of CriticalPressure, which is <see cref="double.MinValue"/>.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static CriticalPressure MinValue { get; }

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the CriticalPressure quantity.
        /// </summary>
        public static CriticalPressureUnit[] Units { get; }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(CriticalPressureUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(CriticalPressureUnit unit, IFormatProvider? provider)
        {
            // The abbreviation comes from UnitsNet's shared default cache. A null provider defers
            // to that cache's culture handling.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion
        #region Static Factory Methods

        /// <summary>
        ///     Creates a <see cref="CriticalPressure"/> from <see cref="Atmospheres"/>.
        /// </summary>
        /// <value>A <see cref="CriticalPressure"/> unit of pressure.</value>
        public static CriticalPressure FromAtmospheres(QuantityValue atmospheres)
        {
            // The QuantityValue is cast to double before construction, so every factory method
            // passes through the same unit and number checks as the constructor.
            double value = (double) atmospheres;
            return new CriticalPressure(value, CriticalPressureUnit.Atmosphere);
        }

        /// <summary>
        ///     Creates a <see cref="CriticalPressure"/> from <see cref="Bars"/>.
        /// </summary>
        /// <value>A <see cref="CriticalPressure"/> unit of pressure.</value>
        public static CriticalPressure FromBars(QuantityValue bars)
        {
            double value = (double) bars;
            return new CriticalPressure(value, CriticalPressureUnit.Bar);
        }

        /// <summary>
        ///     Creates a <see cref="CriticalPressure"/> from <see cref="CentimeterWater4Cs"/>.
        /// </summary>
        /// <value>A <see cref="CriticalPressure"/> unit of pressure.</value>
        public static CriticalPressure FromCentimeterWater4Cs(QuantityValue centimeterwater4cs)
        {
            double value = (double) centimeterwater4cs;
            return new CriticalPressure(value, CriticalPressureUnit.CentimeterWater4C);
        }

        /// <summary>
        ///     Creates a <see cref="CriticalPressure"/> from <see cref="KilogramForcesPerSquareCentimeter"/>.
        /// </summary>
        /// <value>A <see cref="CriticalPressure"/> unit of pressure.</value>
        public static CriticalPressure FromKilogramForcesPerSquareCentimeter(QuantityValue kilogramforcespersquarecentimeter)
        {
            double value = (double) kilogramforcespersquarecentimeter;
            return new CriticalPressure(value, CriticalPressureUnit.KilogramForcePerSquareCentimeter);
        }

        /// <summary>
        ///     Creates a <see cref="CriticalPressure"/> from <see cref="KilogramForcesPerSquareMeter"/>.
        /// </summary>
        /// <value>A <see cref="CriticalPressure"/> unit of pressure.</value>
        public static CriticalPressure FromKilogramForcesPerSquareMeter(QuantityValue kilogramforcespersquaremeter)
        {
            double value = (double) kilogramforcespersquaremeter;
            return new CriticalPressure(value, CriticalPressureUnit.KilogramForcePerSquareMeter);
        }

        /// <summary>
        ///     Creates a <see cref="CriticalPressure"/> from <see cref="Kilopascals"/>.
        /// </summary>
        /// <value>A <see cref="CriticalPressure"/> unit of pressure.</value>
        public static CriticalPressure FromKilopascals(QuantityValue kilopascals)
        {
            double value = (double) kilopascals;
            return new CriticalPressure(value, CriticalPressureUnit.Kilopascal);
        }

        /// <summary>
        ///     Creates a <see cref="CriticalPressure"/> from <see cref="Megapascals"/>.
        /// </summary>
        /// <value>A <see cref="CriticalPressure"/> unit of pressure.</value>
        public static CriticalPressure FromMegapascals(QuantityValue megapascals)
        {
            double value = (double) megapascals;
            return new CriticalPressure(value, CriticalPressureUnit.Megapascal);
        }

        /// <summary>
        ///     Creates a <see cref="CriticalPressure"/> from <see cref="Millibars"/>.
        /// </summary>
        /// <value>A <see cref="CriticalPressure"/> unit of pressure.</value>
        public static CriticalPressure FromMillibars(QuantityValue millibars)
        {
            double value = (double) millibars;
            return new CriticalPressure(value, CriticalPressureUnit.Millibar);
        }

        /// <summary>
        ///     Creates a <see cref="CriticalPressure"/> from <see cref="MillimeterMercury0Cs"/>.
        /// </summary>
        /// <value>A <see cref="CriticalPressure"/> unit of pressure.</value>
        public static CriticalPressure FromMillimeterMercury0Cs(QuantityValue millimetermercury0cs)
        {
            double value = (double) millimetermercury0cs;
            return new CriticalPressure(value, CriticalPressureUnit.MillimeterMercury0C);
        }

        /// <summary>
        ///     Creates a <see cref="CriticalPressure"/> from <see cref="Pascals"/>.
        /// </summary>
        /// <value>A <see cref="CriticalPressure"/> unit of pressure.</value>
        public static CriticalPressure FromPascals(QuantityValue pascals)
        {
            double value = (double) pascals;
            return new CriticalPressure(value, CriticalPressureUnit.Pascal);
        }

        /// <summary>
        ///     Creates a <see cref="CriticalPressure"/> from <see cref="PoundForcesPerSquareFeet"/>.
        /// </summary>
        /// <value>A <see cref="CriticalPressure"/> unit of pressure.</value>
        public static CriticalPressure FromPoundForcesPerSquareFeet(QuantityValue poundforcespersquarefeet)
        {
            double value = (double) poundforcespersquarefeet;
            return new CriticalPressure(value, CriticalPressureUnit.PoundForcePerSquareFeet);
        }

        /// <summary>
        ///     Creates a <see cref="CriticalPressure"/> from <see cref="PoundForcesPerSquareInch"/>.
        /// </summary>
        /// <value>A <see cref="CriticalPressure"/> unit of pressure.</value>
        public static CriticalPressure FromPoundForcesPerSquareInch(QuantityValue poundforcespersquareinch)
        {
            double value = (double) poundforcespersquareinch;
            return new CriticalPressure(value, CriticalPressureUnit.PoundForcePerSquareInch);
        }

        /// <summary>
        ///     Creates a <see cref="CriticalPressure"/> from <see cref="Torrs"/>.
        /// </summary>
        /// <value>A <see cref="CriticalPressure"/> unit of pressure.</value>
        public static CriticalPressure FromTorrs(QuantityValue torrs)
        {
            double value = (double) torrs;
            return new CriticalPressure(value, CriticalPressureUnit.Torr);
        }

        /// <summary>
        ///     Creates a <see cref="CriticalPressure"/> from an specified units.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="fromUnit">The unit representation to construct this quantity with.</param>
        /// <returns>A new instance of <see cref="CriticalPressure"/> quantity.</returns>
        public static CriticalPressure From(QuantityValue value, CriticalPressureUnit fromUnit)
        {
            // From is also the factory that the parsers call once they have resolved a number and
            // a unit.
            return new CriticalPressure((double)value, fromUnit);
        }
        
        /// <summary>
        ///     Dynamically parse a string representation of a quantity.
        /// </summary>
        /// <remarks>
        ///     For straight forward parsing of a string containing just value and unit, call <see cref="Parse(string,IFormatProvider)"/>.
        /// </remarks>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <exception cref="ArgumentNullException">The error that is thrown when a null reference is passed to a method that does not accept it as a valid argument.</exception>
        /// <exception cref="ArgumentException">The exception that is thrown when the value of an argument is outside the allowable range of values as defined by the invoked method.</exception>
        /// <exception cref="FormatException">The exception that is thrown when the format of an argument is invalid, or when a composite format string is not well formed.</exception>
        ///<exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.</exception>
        /// <returns></returns>
        public static CriticalPressure Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Dynamically parse a string representation of a quantity.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit.
        ///     Defaults to <see cref="NumberFormatInfo.CurrentInfo"/> if null.
        /// </param>
        /// <exception cref="ArgumentNullException">The error that is thrown when a null reference is passed to a method that does not accept it as a valid argument.</exception>
        /// <exception cref="ArgumentException">The exception that is thrown when the value of an argument is outside the allowable range of values as defined by the invoked method.</exception>
        /// <exception cref="FormatException">The exception that is thrown when the format of an argument is invalid, or when a composite format string is not well formed.</exception>
        ///<exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.</exception>
        public static CriticalPressure Parse(string str, IFormatProvider? provider)
        {
            // From is passed as the factory, so a parsed value is built through the constructor
            // and gets the same unit and number checks.
            return QuantityParser.Default.Parse<CriticalPressure, CriticalPressureUnit>(
                str, 
                provider, 
                From);
        }

        /// <summary>
        ///     Try to parse a string with unit into an instance of <see cref="CriticalPressure"/>.
        /// </summary>
        /// <remarks>
        ///     For straight forward parsing of a string containing just value and unit, call <see cref="TryParse(string,IFormatProvider,out CriticalPressure)"/>.
        /// </remarks>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out CriticalPressure result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with unit into an instance of <see cref="CriticalPressure"/>.
        /// </summary>
        /// <param name="provider">
        ///     Format to use when parsing number and unit.
        ///     Defaults to <see cref="NumberFormatInfo.CurrentInfo"/> if null.
        /// </param>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string? str, IFormatProvider? provider, out CriticalPressure result)
        {
            // Failures are reported through the false return value instead of an exception. When
            // the call returns false, result is left at its default value.
            return QuantityParser.Default.TryParse<CriticalPressure, CriticalPressureUnit>(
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
        /// <param name="provider">
        ///     Format to use when parsing number and unit.
        ///     Defaults to <see cref="NumberFormatInfo.CurrentInfo"/> if null.
        /// </param>
        /// <exception cref="ArgumentNullException">The error that is thrown when a null reference is passed to a method that does not accept it as a valid argument.</exception>
        /// <exception cref="UnitsNetException">If anything unexpected happens. Wraps underlying exception.</exception>
        public static CriticalPressureUnit ParseUnit(string str, IFormatProvider? provider)
        {
            // The abbreviation is looked up in UnitsNet's shared parser. An abbreviation that maps
            // to more than one unit raises AmbiguousUnitParseException.
            return UnitParser.Default.Parse<CriticalPressureUnit>(str, provider);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit.
        ///     Defaults to <see cref="NumberFormatInfo.CurrentInfo"/> if null.
        /// </param>
        public static bool TryParseUnit(string str, IFormatProvider? provider, out CriticalPressureUnit unit)
        {
            return UnitParser.Default.TryParse<CriticalPressureUnit>(str, provider, out unit);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <exception cref="ArgumentNullException">The error that is thrown when a null reference is passed to a method that does not accept it as a valid argument.</exception>
        /// <exception cref="UnitsNetException">If anything unexpected happens. Wraps underlying exception.</exception>
        public static CriticalPressureUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="unit">The parsed unit if successful.</param>
        public static bool TryParseUnit(string str, out CriticalPressureUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        #endregion
        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static CriticalPressure operator -(CriticalPressure right)
        {
            return new CriticalPressure(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="CriticalPressure"/> from adding two <see cref="CriticalPressure"/>.</summary>
        public static CriticalPressure operator +(CriticalPressure left, CriticalPressure right)
        {
            // The right operand is converted into the left operand's unit, so the result keeps the
            // left unit. Example: 1 bar + 50 kPa gives 1.5 bar, not 150 kPa.
            return new CriticalPressure(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="CriticalPressure"/> from subtracting two <see cref="CriticalPressure"/>.</summary>
        public static CriticalPressure operator -(CriticalPressure left, CriticalPressure right)
        {
            // As with addition, the result is in the left operand's unit. Example: 1 bar − 50 kPa
            // gives 0.5 bar.
            return new CriticalPressure(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="CriticalPressure"/> from multiplying value and <see cref="CriticalPressure"/>.</summary>
        public static CriticalPressure operator *(double left, CriticalPressure right)
        {
            return new CriticalPressure(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="CriticalPressure"/> from multiplying value and <see cref="CriticalPressure"/>.</summary>
        public static CriticalPressure operator *(CriticalPressure left, double right)
        {
            return new CriticalPressure(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="CriticalPressure"/> from dividing <see cref="CriticalPressure"/> by value.</summary>
        public static CriticalPressure operator /(CriticalPressure left, double right)
        {
            // Dividing by zero yields infinity or NaN, which the constructor's number guard
            // rejects with an exception.
            return new CriticalPressure(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="CriticalPressure"/> by <see cref="CriticalPressure"/>.</summary>
        public static double operator /(CriticalPressure left, CriticalPressure right)
        {
            // Both sides go through pascals, so the ratio does not depend on their units. Example:
            // 1 bar / 50 kPa = 100000 / 50000 = 2.
            return left.Pascals / right.Pascals;
        }

        /// <summary>Returns true if left is less than or equal to right.</summary>
        public static bool operator <=(CriticalPressure left, CriticalPressure right)
        {
            // These comparisons convert the right operand into the left operand's unit, so the
            // result can depend on conversion rounding when the two units differ.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if left is greater than or equal to right.</summary>
        public static bool operator >=(CriticalPressure left, CriticalPressure right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if left is less than right.</summary>
        public static bool operator <(CriticalPressure left, CriticalPressure right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if left is greater than right.</summary>
        public static bool operator >(CriticalPressure left, CriticalPressure right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal to the right.</summary>
        public static bool operator ==(CriticalPressure left, CriticalPressure right)
        {
            // This is exact equality after converting both operands to the base unit. Two
            // quantities written in different units can compare unequal because of
            // floating-point rounding. Use the tolerance overload of Equals when such rounding
            // matters.
            return left.Equals(right);
        }

        /// <summary>Returns true if unequal to the right.</summary>
        public static bool operator !=(CriticalPressure left, CriticalPressure right)
        {
            return !(left == right);
        }

        #endregion

        #region Equality / IComparable

        /// <summary>
        ///     Compare equality to another CriticalPressure.
        /// </summary>
        /// <exception cref="ArgumentNullException">
        ///     The error that is thrown when a null reference is passed to a method that does not
        ///     accept it as a valid argument.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     The exception that is thrown when the value of an argument is outside the allowable
        ///     range of values as defined by the invoked method.
        /// </exception>
        public int CompareTo(object obj)
        {
            // The non-generic CompareTo throws on null and on other types, rather than ordering
            // them as most IComparable implementations do.
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is CriticalPressure objTyped)) throw new ArgumentException("Expected type CriticalPressure.", nameof(obj));
            return CompareTo(objTyped);
        }

        /// <summary>
        ///     Compare equality to another CriticalPressure.
        /// </summary>
        public int CompareTo(CriticalPressure other)
        {
            // The other quantity is converted into this instance's unit before comparing.
            // double.CompareTo orders NaN below every number, but the constructor never stores
            // NaN.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Indicates whether the current quantity is equal to a specified <see cref="object" />.
        /// </summary>
        /// <param name="obj">An object to compare with this quantity.</param>
        /// <returns>True if <paramref name="obj" /> has the same value as this instance; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            // A null object is handled first, so Equals never unboxes a null.
            if(ReferenceEquals(null, obj)) return false;

            return obj is CriticalPressure quantity && Equals(quantity);
}

        /// <summary>
        ///     Indicates whether the current quantity is equal to another instance of the quantity.
        /// </summary>
        /// <param name="other">A quantity to compare with this quantity.</param>
        /// <returns>True if the current quantity is equal to the <paramref name="other" /> quantity; otherwise, false.</returns>
        public bool Equals(CriticalPressure other)
        {
            // This compares after converting both values to the base unit, so 1 bar equals
            // 100000 Pa only when the conversion is exact in double arithmetic.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        ///     Compare equality to another CriticalPressure within the given absolute or relative tolerance.
        /// </summary>
        /// <param name="other"></param>
        /// <param name="tolerance">
        ///     The absolute or relative tolerance value. Must be greater than or equal to 0.
        /// </param>
        /// <param name="comparisonType">Type of comparison to perform.</param>           
        /// <exception cref="ArgumentOutOfRangeException">
        ///     Expected value &gt;= 0.;tolerance
        /// </exception>
        public bool Equals(CriticalPressure other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is refused before any comparison is made. A tolerance of 0
            // leaves the check as strict as exact equality.
            if(tolerance < 0) throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");
            // The tolerance applies in this instance's unit. For a relative comparison, the
            // tolerance is a fraction of this instance's value, so 0.01 means within 1 percent.
            return UnitsNet.Comparison.Equals(_value, other.As(this.Unit), tolerance, comparisonType);
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode()
        {
            // The hash is built from the name and the value in the base unit.
            return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(CriticalPressureUnit unit)
        {
            // When the units match, the stored value is returned as is, and no conversion
            // arithmetic takes place.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Converts this <see cref="CriticalPressure"/> to another <see cref="CriticalPressure"/> with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A <see cref="CriticalPressure"/> with the specified unit.</returns>
        public CriticalPressure ToUnit(CriticalPressureUnit unit)
        {
            // The converted value goes back through the constructor, so the result carries the
            // requested unit and passes the same number checks as any other new quantity.
            var convertedValue = GetValueAs(unit);
            return new CriticalPressure(convertedValue, unit);
        }

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        /// <param name="unit">Unit to convert to.</param>
        double IQuantity.As(Enum unit)
        {
            // Only this quantity's own unit enum is accepted. A unit from another quantity, even a
            // pressure unit, is refused instead of being converted.
            if (!(unit is CriticalPressureUnit unitAsCriticalPressureUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(CriticalPressureUnit)} is supported.", nameof(unit));

            return As(unitAsCriticalPressureUnit);
        }

        /// <summary>
        ///     Converts this CriticalPressure to another CriticalPressure with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A CriticalPressure with the specified unit.</returns>
        /// <param name="unit">Unit to convert to.</param>
        UnitsNet.IQuantity UnitsNet.IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is CriticalPressureUnit unitAsCriticalPressureUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(CriticalPressureUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsCriticalPressureUnit);
        }

        /// <summary>
        ///     Convert to the given unit system based on unit types to look for in this priority:
        ///     1. BaseUnit (SI)
        ///     2. Preferred unit per QuantityType
        ///     3. Fall to first defined unit if neither 1 nor 2 was found.
        /// </summary>
        /// <param name="unitSystem">Unit system to convert to.</param>
        /// <returns>Value converted to the specified unit type.</returns>
        /// <exception cref="ArgumentNullException">Unit system was null</exception>
        /// <exception cref="ArgumentException">No units found to do the conversion with.</exception>
        public double As(UnitSystem unitSystem)
        {
            // The null check comes first, so a null unitSystem reports ArgumentNullException
            // rather than failing when BaseUnits is read.
            if (unitSystem==null) throw new ArgumentNullException(nameof(unitSystem));

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            // Passing a unit system that has no matching unit raises an ArgumentException here,
            // before any conversion is attempted.
            if(units == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(units.Value);
        }

        /// <summary>
        ///     Converts this CriticalPressure to another CriticalPressure with the given unit system, using the first unit
        ///     that matches the base units of the unit system.
        /// </summary>
        /// <param name="unitSystem">Unit system to convert to.</param>
        /// <returns>A CriticalPressure with the specified unit type.</returns>
        /// <exception cref="ArgumentNullException">Unit system was null</exception>
        /// <exception cref="ArgumentException">No units found to do the conversion with.</exception>
        public CriticalPressure ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem==null) throw new ArgumentNullException(nameof(unitSystem));

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(units == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(units.Value);
        }

        /// <summary>
        ///     Convert to the given unit system based on unit types to look for in this priority:
        ///     1. BaseUnit (SI)
        ///     2. Preferred unit per QuantityType
        ///     3. Fall to first defined unit if neither 1 nor 2 was found.
        /// </summary>
        /// <param name="unitSystem">Unit system to convert to.</param>
        /// <returns>A CriticalPressure with the specified unit type.</returns>
        UnitsNet.IQuantity UnitsNet.IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        ///     Converts this CriticalPressure to another CriticalPressure with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A CriticalPressure with the specified unit.</returns>
        UnitsNet.IQuantity<CriticalPressureUnit> UnitsNet.IQuantity<CriticalPressureUnit>.ToUnit(CriticalPressureUnit unit) => ToUnit(unit);

        /// <summary>
        ///     Converts this CriticalPressure to another CriticalPressure with the given unit system based on unit types to look for in this priority:
        ///     1. BaseUnit (SI)
        ///     2. Preferred unit per QuantityType
        ///     3. Fall to first defined unit if neither 1 nor 2 was found.
        /// </summary>
        /// <param name="unitSystem">Unit system to convert to.</param>
        /// <returns>A CriticalPressure with the specified unit type.</returns>
        /// <exception cref="ArgumentNullException">Unit system was null</exception>
        /// <exception cref="ArgumentException">No units found to do the conversion with.</exception>
        UnitsNet.IQuantity<CriticalPressureUnit> UnitsNet.IQuantity<CriticalPressureUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        /// Scales the stored value into pascals using the unit it was built with. The factors here
        /// must stay the exact inverses of those in GetValueAs, or a round trip such as bar to
        /// pascal to bar drifts.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                // 1.013250e+5 is the same factor as 101325 in GetValueAs, written another way.
                // Example: 2 atm = 202650 Pa.
                case CriticalPressureUnit.Atmosphere: return _value * 1.013250e+5d;
                case CriticalPressureUnit.Bar: return _value * 1e5;
                case CriticalPressureUnit.CentimeterWater4C: return _value * 98.0665d;
                // One kilogram-force per square centimetre is 9.80665 N over 0.0001 m², so 1 gives
                // 98066.5 Pa and 2 gives 196133 Pa.
                case CriticalPressureUnit.KilogramForcePerSquareCentimeter: return _value * 9.80665d / 0.0001d;
                case CriticalPressureUnit.KilogramForcePerSquareMeter: return _value * 9.80665d;
                case CriticalPressureUnit.Kilopascal: return _value*1e3d;
                case CriticalPressureUnit.Megapascal: return _value*1e6d;
                case CriticalPressureUnit.Millibar: return _value * 1e2d;
                // This factor differs slightly from the Torr factor, so the two units are not
                // interchangeable. 760 mmHg comes to a little less than 101325 Pa, while 760 Torr
                // comes to 101325 Pa.
                case CriticalPressureUnit.MillimeterMercury0C: return _value * 133.322387415d;
                case CriticalPressureUnit.Pascal: return _value;
                case CriticalPressureUnit.PoundForcePerSquareFeet: return _value * 47.8802589803359d;
                // Example: 1 psi is about 6894.757 Pa, so 100 psi is about 689475.7 Pa.
                case CriticalPressureUnit.PoundForcePerSquareInch: return _value * 6.894757293168361e3d;
                // 133.3223684210526 is 101325 / 760, so 760 Torr converts to 101325 Pa.
                case CriticalPressureUnit.Torr: return _value * 133.3223684210526d;
                // This is reached only by a unit value outside the cases above. The value from a
                // default-constructed struct resolves to Pascal through Unit and never lands here.
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// Produces the same quantity expressed in pascals.
        /// </summary>
        internal CriticalPressure ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new CriticalPressure(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Every conversion goes through pascals, so each unit needs one factor to pascals here and
        /// the matching inverse here. Example: 2 bar to kilopascals is 2 * 1e5 = 200000 Pa, then
        /// 200000 / 1e3 = 200 kPa. A unit added to the enum but not to this switch throws
        /// NotImplementedException here.
        /// </summary>
        private double GetValueAs(CriticalPressureUnit unit)
        {
            // Returning the stored value when the units match skips the round trip through
            // pascals, so a value read back in its own unit is bit-for-bit what was stored, with
            // no rounding from multiplying and then dividing.
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();
            
            switch (unit)
            {
                case CriticalPressureUnit.Atmosphere: return baseUnitValue/101325d;
                case CriticalPressureUnit.Bar: return baseUnitValue / 100000d;
                case CriticalPressureUnit.CentimeterWater4C: return baseUnitValue/98.0665d;
                // This is the inverse of the base-unit factor. Example: 98066.5 Pa / 9.80665 *
                // 0.0001 = 1.
                case CriticalPressureUnit.KilogramForcePerSquareCentimeter: return baseUnitValue/9.80665d * 0.0001d;
                case CriticalPressureUnit.KilogramForcePerSquareMeter: return baseUnitValue/9.80665d;
                case CriticalPressureUnit.Kilopascal: return baseUnitValue/1e3d;
                case CriticalPressureUnit.Megapascal: return baseUnitValue/1e6d;
                case CriticalPressureUnit.Millibar: return baseUnitValue / 1e2d;
                case CriticalPressureUnit.MillimeterMercury0C: return  baseUnitValue / 133.322387415d;
                case CriticalPressureUnit.Pascal: return baseUnitValue;
                case CriticalPressureUnit.PoundForcePerSquareFeet: return  baseUnitValue / 47.8802589803359d;
                case CriticalPressureUnit.PoundForcePerSquareInch: return  baseUnitValue / 6.894757293168361e3d;
                case CriticalPressureUnit.Torr: return baseUnitValue / 133.3223684210526d;
                default:
                    // Reached when the target unit has no factor. The message names both the
                    // source and target units.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        /// <inheritdoc/>
        public override string ToString()
        {
            // "g" is the default format, and it uses CultureInfo.CurrentUICulture.
            return ToString("g");
        }

        /// <inheritdoc/>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The format is built from the value and the digit count, then passed as the format
            // argument of the overload that takes params args.
            string format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using a specified format provider to determine the separator symbols. 
        ///     Defaults to using <see cref="CultureInfo.CurrentUICulture" />.
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting.</param>
        /// <param name="format">String format to use. Default is "{0} {1}" where {0} is value and {1} is unit abbreviation.</param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the UI culture, so number separators follow the
            // current user interface language.
            provider = provider ?? CultureInfo.CurrentUICulture;
            double value = Convert.ToDouble(Value);
            // Value and unit abbreviation become format arguments 0 and 1, placed ahead of any
            // extra args the caller passes.
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     <para>
        ///         Parse the string additionally supporting special format strings for the preferred units.
        ///     </para>
        ///     <para>
        ///         The format string can be the default format "g" or any other standard or custom numeric format strings as
        ///         supported by <see cref="double.ToString(string, IFormatProvider)"/>.
        ///     </para>
        ///     <para>
        ///         You can also provide a format string for a specific unit with the abbreviation followed by a colon
        ///         followed by the format string for the value. Use {} as delimiter for unit abbreviation, since some
        ///         abbreviations can include colons as part of its name.
        ///     </para>
        ///     <example>
        ///         Using the format strings "g5", "e3", "real:p1" on the value 3.14555 (meter):
        ///         To string parameter | Output<br />
        ///         --- | ---<br />
        ///         "g5": |	3.1456 m<br />
        ///         "e3": |	3.146 m<br />
        ///         "toSize:n4": |	157.3 toSize<br />
        ///     </example>
        /// </summary>
        public string ToString(string format)
        {
            // Formatting uses the UI culture, not CultureInfo.CurrentCulture, so the number style
            // follows the user interface language.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     <para>
        ///         Parse the string additionally supporting special format strings for the preferred units.
        ///     </para>
        ///     <para>
        ///         The format string can be the default format "g" or any other standard or custom numeric format strings as
        ///         supported by <see cref="double.ToString(string, IFormatProvider)"/>.
        ///     </para>
        ///     <para>
        ///         You can also provide a format string for a specific unit with the abbreviation followed by a colon
        ///         followed by the format string for the value. Use {} as delimiter for unit abbreviation, since some
        ///         abbreviations can include colons as part of its name.
        ///     </para>
        ///     <example>
        ///         Using the format strings "g5", "e3", "real:p1" on the value 3.14555 (meter):
        ///         To string parameter | Output<br />
        ///         --- | ---<br />
        ///         "g5": |	3.1456 m<br />
        ///         "e3": |	3.146 m<br />
        ///         "toSize:n4": |	157.3 toSize<br />
        ///     </example>
        /// </summary>
        public string ToString(string? format, IFormatProvider? provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion

        #region IConvertible Members

        /// <summary>
        ///     Returns the <see cref="TypeCode" /> for this instance.
        /// </summary>
        /// <returns>The enumerated constant that is the <see cref="TypeCode" /> of the class or value type that implements this interface.</returns>
        TypeCode IConvertible.GetTypeCode()
        {
            // Object is reported because no primitive TypeCode describes a value that carries a
            // unit.
            return TypeCode.Object;
        }

        /// <inheritdoc/>
        bool IConvertible.ToBoolean(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(CriticalPressure)} to bool is not supported.");
        }

        /// <inheritdoc/>
        byte IConvertible.ToByte(IFormatProvider? provider)
        {
            // This and the other numeric conversions use the stored value in its own unit, not
            // pascals. Example: 2 bar converts to 2, not 200000. The integer conversions round the
            // value and throw OverflowException when it falls outside the target type's range.
            return Convert.ToByte(_value);
        }

        /// <inheritdoc/>
        char IConvertible.ToChar(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(CriticalPressure)} to char is not supported.");
        }

        /// <inheritdoc/>
        DateTime IConvertible.ToDateTime(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(CriticalPressure)} to DateTime is not supported.");
        }

        /// <inheritdoc/>
        decimal IConvertible.ToDecimal(IFormatProvider? provider)
        {
            return Convert.ToDecimal(_value);
        }

        /// <inheritdoc/>
        double IConvertible.ToDouble(IFormatProvider? provider)
        {
            return Convert.ToDouble(_value);
        }

        /// <inheritdoc/>
        short IConvertible.ToInt16(IFormatProvider? provider)
        {
            return Convert.ToInt16(_value);
        }

        /// <inheritdoc/>
        int IConvertible.ToInt32(IFormatProvider? provider)
        {
            return Convert.ToInt32(_value);
        }

        /// <inheritdoc/>
        long IConvertible.ToInt64(IFormatProvider? provider)
        {
            return Convert.ToInt64(_value);
        }

        /// <inheritdoc/>
        sbyte IConvertible.ToSByte(IFormatProvider? provider)
        {
            return Convert.ToSByte(_value);
        }

        /// <inheritdoc/>
        float IConvertible.ToSingle(IFormatProvider? provider)
        {
            return Convert.ToSingle(_value);
        }

        /// <inheritdoc/>
        string IConvertible.ToString(IFormatProvider? provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Converts the value of this instance to an <see cref="Object" /> of the specified <see cref="Type" />
        ///     that has an equivalent value, using the specified culture-specific formatting information.
        /// </summary>
        /// <returns>
        ///     An <see cref="Object" /> instance of type <paramref name="conversionType" />
        ///     whose value is equivalent to the value of this instance.
        /// </returns>
        /// <param name="conversionType">The <see cref="Type" /> to which the value of this instance is converted.</param>
        /// <param name="provider">
        ///     An <see cref="IFormatProvider" /> interface implementation that supplies
        ///     culture-specific formatting information.
        /// </param>
        object IConvertible.ToType(Type conversionType, IFormatProvider? provider)
        {
            // Only this quantity's own type and metadata types are supported. Any other target,
            // including numeric types, throws InvalidCastException.
            if(conversionType == typeof(CriticalPressure))
                return this;
            if(conversionType == typeof(CriticalPressureUnit))
                return Unit;
            // This returns the static QuantityType, which the static constructor sets to
            // Undefined.
            if(conversionType == typeof(QuantityType))
                return QuantityType;
            if(conversionType == typeof(QuantityInfo))
                return Info;
            if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;

            throw new InvalidCastException($"Converting {typeof(CriticalPressure)} to {conversionType} is not supported.");
        }

        /// <inheritdoc/>
        ushort IConvertible.ToUInt16(IFormatProvider? provider)
        {
            return Convert.ToUInt16(_value);
        }

        /// <inheritdoc/>
        uint IConvertible.ToUInt32(IFormatProvider? provider)
        {
            return Convert.ToUInt32(_value);
        }

        /// <inheritdoc/>
        ulong IConvertible.ToUInt64(IFormatProvider? provider)
        {
            return Convert.ToUInt64(_value);
        }

        #endregion
    }
}
