using System;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// Value type that stores a number together with the unit it was given in. Conversions always
    /// go through PerPascal, so every unit needs one factor into and one out of that base unit.
    /// </summary>
    public struct InversePressure : IQuantity<InversePressureUnit>, IEquatable<InversePressure>, IComparable, IComparable<InversePressure>, IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        /// Kept exactly as supplied. It is converted only when another unit is asked for, so
        /// reading it back in its own unit gives the number that went in.
        /// </summary>
        private readonly double _value;
        /// <summary>
        /// Nullable so that default(InversePressure) has no unit set. Unit then reports BaseUnit,
        /// and the default value reads as 0 PerPascal rather than as Undefined.
        /// </summary>
        private readonly InversePressureUnit? _unit;

        /// <summary>
        /// The order of these assignments matters. BaseUnit must be set before MaxValue, MinValue
        /// and Zero are built from it. Zero and BaseDimensions must be set before Info, because
        /// Info receives both.
        /// </summary>
        static InversePressure()
        {
            BaseUnit = InversePressureUnit.PerPascal;
#pragma warning disable 618
            MaxValue = new InversePressure(double.MaxValue, BaseUnit);
            MinValue = new InversePressure(double.MinValue, BaseUnit);
#pragma warning restore 618
            QuantityType = QuantityType.Undefined;
            // Undefined is left out, so Units holds only the fifteen units that can actually be
            // constructed and converted.
            Units = Enum.GetValues(typeof(InversePressureUnit)).Cast<InversePressureUnit>().Except(new[] { InversePressureUnit.Undefined }).ToArray();
            Zero = new InversePressure(0, BaseUnit);
            BaseDimensions = new BaseDimensions(1, -1, 2, 0, 0, 0, 0);
            Info = new QuantityInfo<InversePressureUnit>("InversePressure",
                new UnitInfo<InversePressureUnit>[]
                {
                    new UnitInfo<InversePressureUnit>(InversePressureUnit.OneBillionthPerPascal, BaseUnits.Undefined),
                    new UnitInfo<InversePressureUnit>(InversePressureUnit.PerAtmosphere, BaseUnits.Undefined),
                    new UnitInfo<InversePressureUnit>(InversePressureUnit.PerBar, BaseUnits.Undefined),
                    new UnitInfo<InversePressureUnit>(InversePressureUnit.PerCentimeterWater4C, BaseUnits.Undefined),
                    new UnitInfo<InversePressureUnit>(InversePressureUnit.PerKilogramForcePerSquareCentimeter, BaseUnits.Undefined),
                    new UnitInfo<InversePressureUnit>(InversePressureUnit.PerKilogramForcePerSquareMeter, BaseUnits.Undefined),
                    new UnitInfo<InversePressureUnit>(InversePressureUnit.PerKilopascal, BaseUnits.Undefined),
                    new UnitInfo<InversePressureUnit>(InversePressureUnit.PerMegapascal, BaseUnits.Undefined),
                    new UnitInfo<InversePressureUnit>(InversePressureUnit.PerMegapoundForcePerSquareInch, BaseUnits.Undefined),
                    new UnitInfo<InversePressureUnit>(InversePressureUnit.PerMillibar, BaseUnits.Undefined),
                    new UnitInfo<InversePressureUnit>(InversePressureUnit.PerMillimeterMercury0C, BaseUnits.Undefined),
                    new UnitInfo<InversePressureUnit>(InversePressureUnit.PerPascal, BaseUnits.Undefined),
                    new UnitInfo<InversePressureUnit>(InversePressureUnit.PerPoundForcePerSquareFoot, BaseUnits.Undefined),
                    new UnitInfo<InversePressureUnit>(InversePressureUnit.PerPoundForcePerSquareInch, BaseUnits.Undefined),
                    new UnitInfo<InversePressureUnit>(InversePressureUnit.PerTorr0C, BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }
        /// <summary>
        ///     Creates the quantity with a value in the specified unit.
        ///     This constructor will not be supported in the future. Use the From* methods instead.
        /// </summary>
        /// <param name="value">The numeric value this quantity represents.</param>
        /// <param name="unit">The unit representation the numeric value is defined in.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        /// <exception cref="ArgumentException">If unit is undefined.</exception>
        public InversePressure(double value, InversePressureUnit unit)
        {
            // Undefined is rejected before the value is checked. A NaN paired with Undefined
            // therefore reports the unit argument.
            if (unit == InversePressureUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // NaN and positive or negative infinity are rejected here. Because every operator and
            // factory goes through this constructor, no instance can hold a non-finite value.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with a value in the specified unit system.
        /// </summary>
        /// <param name="value">The numeric value this quantity represents.</param>
        /// <param name="unitSystem">The unit system the value is defined in.</param>
        /// <exception cref="ArgumentNullException">If unitSystem is null.</exception>
        /// <exception cref="ArgumentException">If no units are found for the given unit system.</exception>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public InversePressure(double value, UnitSystem unitSystem)
        {
            // A null system throws at once instead of failing inside the unit lookup.
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // Only the first unit whose base units match is taken. If none match, the next
            // statement throws.
            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            // The number is validated before the unit lookup can throw. A NaN value is therefore
            // reported ahead of a missing unit.
            _unit = unitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Static Properties

        /// <summary>
        ///     The <see cref="QuantityInfo{InversePressureUnit}" /> with <see cref="BaseDimensions"/>, <see cref="InversePressureUnit"/>, etc.
        /// </summary>
        public static QuantityInfo<InversePressureUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }
        
        /// <summary>
        ///     The base unit of InversePressure, which is PerPascal. All conversions go via this value.
        /// </summary>
        public static InversePressureUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of InversePressure
        /// </summary>
        [System.Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static InversePressure MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of InversePressure
        /// </summary>
        [System.Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static InversePressure MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [System.Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the InversePressure quantity.
        /// </summary>
        public static InversePressureUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit PerPascal.
        /// </summary>
        public static InversePressure Zero { get; }

        #endregion

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        /// <summary>
        /// Explicit implementation, so non-generic IQuantity callers get the unit as a plain Enum.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit"/> if default ctor was used.
        /// </summary>
        public InversePressureUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc/>
        public QuantityInfo<InversePressureUnit> QuantityInfo => Info;

        /// <inheritdoc/>
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <inheritdoc/>
        public QuantityType Type => QuantityType.Undefined;

        /// <inheritdoc/>
        public BaseDimensions Dimensions => BaseDimensions;

        #region Conversion Properties

        /// <summary>
        ///     Get InversePressure in OneBillionthsPerPascal.
        /// </summary>
        public double OneBillionthsPerPascal => As(InversePressureUnit.OneBillionthPerPascal);

        /// <summary>
        ///     Get InversePressure in PerAtmospheres.
        /// </summary>
        public double PerAtmospheres => As(InversePressureUnit.PerAtmosphere);

        /// <summary>
        ///     Get InversePressure in PerBars.
        /// </summary>
        public double PerBars => As(InversePressureUnit.PerBar);

        /// <summary>
        ///     Get InversePressure in PerCentimeterWater4Cs.
        /// </summary>
        public double PerCentimeterWater4Cs => As(InversePressureUnit.PerCentimeterWater4C);

        /// <summary>
        ///     Get InversePressure in PerKilogramForcesPerSquareCentimeter.
        /// </summary>
        public double PerKilogramForcesPerSquareCentimeter => As(InversePressureUnit.PerKilogramForcePerSquareCentimeter);

        /// <summary>
        ///     Get InversePressure in PerKilogramForcesPerSquareMeter.
        /// </summary>
        public double PerKilogramForcesPerSquareMeter => As(InversePressureUnit.PerKilogramForcePerSquareMeter);

        /// <summary>
        ///     Get InversePressure in PerKilopascals.
        /// </summary>
        public double PerKilopascals => As(InversePressureUnit.PerKilopascal);

        /// <summary>
        ///     Get InversePressure in PerMegapascals.
        /// </summary>
        public double PerMegapascals => As(InversePressureUnit.PerMegapascal);

        /// <summary>
        ///     Get InversePressure in PerMegapoundForcesPerSquareInch.
        /// </summary>
        public double PerMegapoundForcesPerSquareInch => As(InversePressureUnit.PerMegapoundForcePerSquareInch);

        /// <summary>
        ///     Get InversePressure in PerMillibars.
        /// </summary>
        public double PerMillibars => As(InversePressureUnit.PerMillibar);

        /// <summary>
        ///     Get InversePressure in PerMillimeterMercury0Cs.
        /// </summary>
        public double PerMillimeterMercury0Cs => As(InversePressureUnit.PerMillimeterMercury0C);

        /// <summary>
        ///     Get InversePressure in PerPascals.
        /// </summary>
        public double PerPascals => As(InversePressureUnit.PerPascal);

        /// <summary>
        ///     Get InversePressure in PerPoundForcesPerSquareFoot.
        /// </summary>
        public double PerPoundForcesPerSquareFoot => As(InversePressureUnit.PerPoundForcePerSquareFoot);

        /// <summary>
        ///     Get InversePressure in PerPoundForcesPerSquareInch.
        /// </summary>
        public double PerPoundForcesPerSquareInch => As(InversePressureUnit.PerPoundForcePerSquareInch);

        /// <summary>
        ///     Get InversePressure in PerTorr0Cs.
        /// </summary>
        public double PerTorr0Cs => As(InversePressureUnit.PerTorr0C);

        #endregion

        #region Static Methods

        /// <inheritdoc cref="GetAbbreviation(InversePressureUnit, IFormatProvider)"/>
        public static string GetAbbreviation(InversePressureUnit unit) =>
            GetAbbreviation(unit, null);

        /// <summary>
        /// Gets the abbreviation for a given unit.
        /// </summary>
        /// <param name="provider">The format to use.</param> 
        /// <returns>The abbreviation for the given unit.</returns>
        public static string GetAbbreviation(InversePressureUnit unit, IFormatProvider provider) =>
            UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);

        /// <summary>
        ///     Creates an <see cref="InversePressure" /> from <see cref="OneBillionthsPerPascal" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static InversePressure FromOneBillionthsPerPascal(QuantityValue onebillionthsperpascal)
        {
            // QuantityValue is narrowed to double. A decimal input keeps only the precision a
            // double can hold.
            double value = (double) onebillionthsperpascal;

            // Goes through the main constructor, so NaN and infinity are rejected here as well.
            return new InversePressure(value, InversePressureUnit.OneBillionthPerPascal);
        }
        /// <summary>
        ///     Creates an <see cref="InversePressure" /> from <see cref="PerAtmospheres" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static InversePressure FromPerAtmospheres(QuantityValue peratmospheres)
        {
            double value = (double) peratmospheres;

            return new InversePressure(value, InversePressureUnit.PerAtmosphere);
        }
        /// <summary>
        ///     Creates an <see cref="InversePressure" /> from <see cref="PerBars" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static InversePressure FromPerBars(QuantityValue perbars)
        {
            double value = (double) perbars;

            return new InversePressure(value, InversePressureUnit.PerBar);
        }
        /// <summary>
        ///     Creates an <see cref="InversePressure" /> from <see cref="PerCentimeterWater4Cs" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static InversePressure FromPerCentimeterWater4Cs(QuantityValue percentimeterwater4cs)
        {
            double value = (double) percentimeterwater4cs;

            return new InversePressure(value, InversePressureUnit.PerCentimeterWater4C);
        }
        /// <summary>
        ///     Creates an <see cref="InversePressure" /> from <see cref="PerKilogramForcesPerSquareCentimeter" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static InversePressure FromPerKilogramForcesPerSquareCentimeter(QuantityValue perkilogramforcespersquarecentimeter)
        {
            double value = (double) perkilogramforcespersquarecentimeter;

            return new InversePressure(value, InversePressureUnit.PerKilogramForcePerSquareCentimeter);
        }
        /// <summary>
        ///     Creates an <see cref="InversePressure" /> from <see cref="PerKilogramForcesPerSquareMeter" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static InversePressure FromPerKilogramForcesPerSquareMeter(QuantityValue perkilogramforcespersquaremeter)
        {
            double value = (double) perkilogramforcespersquaremeter;

            return new InversePressure(value, InversePressureUnit.PerKilogramForcePerSquareMeter);
        }
        /// <summary>
        ///     Creates an <see cref="InversePressure" /> from <see cref="PerKilopascals" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static InversePressure FromPerKilopascals(QuantityValue perkilopascals)
        {
            double value = (double) perkilopascals;

            return new InversePressure(value, InversePressureUnit.PerKilopascal);
        }
        /// <summary>
        ///     Creates an <see cref="InversePressure" /> from <see cref="PerMegapascals" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static InversePressure FromPerMegapascals(QuantityValue permegapascals)
        {
            double value = (double) permegapascals;

            return new InversePressure(value, InversePressureUnit.PerMegapascal);
        }
        /// <summary>
        ///     Creates an <see cref="InversePressure" /> from <see cref="PerMegapoundForcesPerSquareInch" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static InversePressure FromPerMegapoundForcesPerSquareInch(QuantityValue permegapoundforcespersquareinch)
        {
            double value = (double) permegapoundforcespersquareinch;

            return new InversePressure(value, InversePressureUnit.PerMegapoundForcePerSquareInch);
        }
        /// <summary>
        ///     Creates an <see cref="InversePressure" /> from <see cref="PerMillibars" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static InversePressure FromPerMillibars(QuantityValue permillibars)
        {
            double value = (double) permillibars;

            return new InversePressure(value, InversePressureUnit.PerMillibar);
        }
        /// <summary>
        ///     Creates an <see cref="InversePressure" /> from <see cref="PerMillimeterMercury0Cs" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static InversePressure FromPerMillimeterMercury0Cs(QuantityValue permillimetermercury0cs)
        {
            double value = (double) permillimetermercury0cs;

            return new InversePressure(value, InversePressureUnit.PerMillimeterMercury0C);
        }
        /// <summary>
        ///     Creates an <see cref="InversePressure" /> from <see cref="PerPascals" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static InversePressure FromPerPascals(QuantityValue perpascals)
        {
            double value = (double) perpascals;

            return new InversePressure(value, InversePressureUnit.PerPascal);
        }
        /// <summary>
        ///     Creates an <see cref="InversePressure" /> from <see cref="PerPoundForcesPerSquareFoot" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static InversePressure FromPerPoundForcesPerSquareFoot(QuantityValue perpoundforcespersquarefoot)
        {
            double value = (double) perpoundforcespersquarefoot;

            return new InversePressure(value, InversePressureUnit.PerPoundForcePerSquareFoot);
        }
        /// <summary>
        ///     Creates an <see cref="InversePressure" /> from <see cref="PerPoundForcesPerSquareInch" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static InversePressure FromPerPoundForcesPerSquareInch(QuantityValue perpoundforcespersquareinch)
        {
            double value = (double) perpoundforcespersquareinch;

            return new InversePressure(value, InversePressureUnit.PerPoundForcePerSquareInch);
        }
        /// <summary>
        ///     Creates an <see cref="InversePressure" /> from <see cref="PerTorr0Cs" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static InversePressure FromPerTorr0Cs(QuantityValue pertorr0cs)
        {
            double value = (double) pertorr0cs;

            return new InversePressure(value, InversePressureUnit.PerTorr0C);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="InversePressureUnit" /> to <see cref="InversePressure" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>InversePressure unit value.</returns>
        public static InversePressure From(QuantityValue value, InversePressureUnit fromUnit)
        {
            // Used as the factory delegate by Parse and TryParse. It follows the same NaN,
            // infinity and Undefined rules as the constructor.
            return new InversePressure((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" or "&lt;quantity&gt;
        ///     &lt;unit&gt; &lt;quantity&gt; &lt;unit&gt; ...".
        ///     This method will infer the actual unit used when the lowest denomination is not used. For example, "1m 2cm" will be
        ///     parsed as "1.02 m", and not "102 cm. In the case of two quantities with the same unit, such as
        ///     "2.7 oz 30.7 oz", the quantity with the lowest numeric value will be ignored, in this case "2.7 oz".
        ///     Note: If different units are used that happen to be same after significant digits are accounted for, you could end up
        ///     with funny output due to the logic automatically selecting a unit that meets your criteria. Parsing 5.4 cm mm will
        ///     give you "6.4 cm", which is just 5.4 cm + 1 mm but its not exactly intuitive why unit it converted to.
        /// </summary>
        ///  <remarks>
        ///     Exception is thrown if a quantity text is partially parsed like "1 kg 500".
        ///  </remarks>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.
        /// Example: Volume.Parse("1 cm", new CultureInfo("en-US")) will throw, because it could refer to any of
        /// <see cref="VolumeUnit.CubicCentimeter" />, <see cref="VolumeUnit.Centiliter" />, or
        /// <see cref="VolumeUnit.MetricCup" />.</exception> 
        public static InversePressure Parse(string str)
        {
            // A null provider is passed on, and the parser picks the culture.
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" or "&lt;quantity&gt;
        ///     &lt;unit&gt; &lt;quantity&gt; &lt;unit&gt; ...".
        ///     This method will infer the actual unit used when the lowest denomination is not used. For example, "1m 2cm" will be
        ///     parsed as "1.02 m", and not "102 cm. In the case of two quantities with the same unit, such as
        ///     "2.7 oz 30.7 oz", the quantity with the lowest numeric value will be ignored, in this case "2.7 oz".
        ///     Note: If different units are used that happen to be same after significant digits are accounted for, you could end up
        ///     with funny output due to the logic automatically selecting a unit that meets your criteria. Parsing 5.4 cm mm will
        ///     give you "6.4 cm", which is just 5.4 cm + 1 mm but its not exactly intuitive why unit it converted to.
        /// </summary>
        ///  <remarks>
        ///     Exception is thrown if a quantity text is partially parsed like "1 kg 500".
        ///  </remarks>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture" /> if null.</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.
        /// Example: Volume.Parse("1 cm", new CultureInfo("en-US")) will throw, because it could refer to any of
        /// <see cref="VolumeUnit.CubicCentimeter" />, <see cref="VolumeUnit.Centiliter" />, or
        /// <see cref="VolumeUnit.MetricCup" />.</exception>
        public static InversePressure Parse(string str, IFormatProvider provider)
        {
            // The parser tokenizes the text and calls From once the number and unit are
            // recognised. Text that is only partly recognised throws.
            return QuantityParser.Default.Parse<InversePressure, InversePressureUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" or "&lt;quantity&gt;
        ///     &lt;unit&gt; &lt;quantity&gt; &lt;unit&gt; ...".
        ///     This method will infer the actual unit used when the lowest denomination is not used. For example, "1m 2cm" will be
        ///     parsed as "1.02 m", and not "102 cm. In the case of two
        ///     quantities with the same unit, such as "2.7 oz 30.7 oz", the quantity with the lowest numeric value will be ignored,
        ///     in this case "2.7 oz".
        ///     Note: If different units are used that happen to be same after significant digits are accounted for, you could end up
        ///     with funny output due to the logic automatically selecting a unit that meets your criteria. Parsing 5.4 cm mm will
        ///     give you "6.4 cm", which is just 5.4 cm + 1 mm but its not exactly intuitive why unit it converted to.
        /// </summary>
        /// <returns>True if successful, otherwise false.</returns>
        /// <remarks>
        ///     Exception is thrown if a quantity text is partially parsed like "1 kg 500".
        /// </remarks>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, out InversePressure result)
        {
            // Same as Parse, but a failure returns false instead of throwing.
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" or "&lt;quantity&gt;
        ///     &lt;unit&gt; &lt;quantity&gt; &lt;unit&gt; ...".
        ///     This method will infer the actual unit used when the lowest denomination is not used. For example, "1m 2cm" will be
        ///     parsed as "1.02 m", and not "102 cm. In the case of two
        ///     quantities with the same unit, such as "2.7 oz 30.7 oz", the quantity with the lowest numeric value will be ignored,
        ///     in this case "2.7 oz".
        ///     Note: If different units are used that happen to be same after significant digits are accounted for, you could end up
        ///     with funny output due to the logic automatically selecting a unit that meets your criteria. Parsing 5.4 cm mm will
        ///     give you "6.4 cm", which is just 5.4 cm + 1 mm but its not exactly intuitive why unit it converted to.
        /// </summary>
        /// <returns>True if successful, otherwise false.</returns>
        /// <remarks>
        ///     Exception is thrown if a quantity text is partially parsed like "1 kg 500".
        /// </remarks>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture"/> if null.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, IFormatProvider provider, out InversePressure result)
        {
            // result holds default(InversePressure) when this returns false.
            return QuantityParser.Default.TryParse<InversePressure, InversePressureUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.
        /// Example: Length.ParseUnit("cm", new CultureInfo("en-US")) will throw, because it could refer to any of
        /// <see cref="LengthUnit.Centimeter" />, <see cref="LengthUnit.Microinch" />, or
        /// <see cref="LengthUnit.PrinterPoint" />.</exception>
        public static InversePressureUnit ParseUnit(string str)
        {
            // Parses only an abbreviation, with no number.
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture" /> if null.</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.
        /// Example: Length.ParseUnit("cm", new CultureInfo("en-US")) will throw, because it could refer to any of
        /// <see cref="LengthUnit.Centimeter" />, <see cref="LengthUnit.Microinch" />, or
        /// <see cref="LengthUnit.PrinterPoint" />.</exception>
        public static InversePressureUnit ParseUnit(string str, IFormatProvider provider)
        {
            // Abbreviations come from the shared default cache, so units registered there at run
            // time are also recognised.
            return UnitParser.Default.Parse<InversePressureUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out InversePressureUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture"/> if null.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out InversePressureUnit unit)
        {
            // unit is left as the enum default, Undefined, when this returns false.
            return UnitParser.Default.TryParse<InversePressureUnit>(str, provider, out unit);
        }

        #endregion
        
        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static InversePressure operator -(InversePressure right)
        {
            // Negation keeps the original unit and does no conversion.
            return new InversePressure(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="InversePressure" /> from adding two <see cref="InversePressure" />.</summary>
        public static InversePressure operator +(InversePressure left, InversePressure right)
        {
            // The result is expressed in the left operand's unit, and only the right operand is
            // converted. For example, 1 PerKilopascal + 1000 PerPascal gives 1 + 1 = 2
            // PerKilopascal.
            return new InversePressure(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="InversePressure" /> from subtracting two <see cref="InversePressure" />.</summary>
        public static InversePressure operator -(InversePressure left, InversePressure right)
        {
            // As with addition, the result takes the left operand's unit.
            return new InversePressure(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="InversePressure" /> from multiplying value and <see cref="InversePressure" />.</summary>
        public static InversePressure operator *(double left, InversePressure right)
        {
            // The scalar scales the stored number, and the unit does not change.
            return new InversePressure(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="InversePressure" /> from multiplying value and <see cref="InversePressure" />.</summary>
        public static InversePressure operator *(InversePressure left, double right)
        {
            return new InversePressure(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="InversePressure" /> from dividing <see cref="InversePressure" /> by value.</summary>
        public static InversePressure operator /(InversePressure left, double right)
        {
            // Dividing by zero yields infinity, which the constructor rejects with
            // ArgumentException rather than returning an infinite quantity.
            return new InversePressure(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="InversePressure" /> by <see cref="InversePressure" />.</summary>
        public static double operator /(InversePressure left, InversePressure right)
        {
            // Both sides are taken to PerPascal, so the ratio has no unit. For example, 1 PerBar /
            // 1 PerPascal = 1e-5 / 1 = 1e-5.
            return left.PerPascals / right.PerPascals;
        }

        #endregion

        #region Relational Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(InversePressure left, InversePressure right)
        {
            // Comparison is done in the left operand's unit after converting the right operand.
            // Rounding in that conversion can affect values that are nearly equal.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(InversePressure left, InversePressure right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(InversePressure left, InversePressure right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(InversePressure left, InversePressure right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(InversePressure left, InversePressure right)
        {
            // Uses Equals, so equality means an exact match after conversion, not a tolerance
            // match.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(InversePressure left, InversePressure right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // A null argument throws here instead of sorting first, as many IComparable types do.
            if(obj == null) throw new ArgumentNullException(nameof(obj));
            // Any type other than InversePressure is rejected, including other quantities with a
            // compatible unit.
            if(!(obj is InversePressure objInversePressure)) throw new ArgumentException("Expected type InversePressure.", nameof(obj));

            return CompareTo(objInversePressure);
        }

        /// <inheritdoc />
        public int CompareTo(InversePressure other)
        {
            // Uses double.CompareTo, so ordering follows double's rules after other has been
            // converted into this unit.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }
        #endregion

        #region Equality / IEquatable<InversePressure> / IComparable<InversePressure>

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // Returns false for null and for other types, including other quantity types.
            if(!(obj is InversePressure objInversePressure))
                return false;

            return Equals(objInversePressure);
        }

        /// <inheritdoc />
        public bool Equals(InversePressure other)
        {
            // This is an exact double comparison in the base unit. A value that does not
            // survive conversion bit for bit compares as unequal; use the tolerance overload for
            // those cases.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        ///     <para>
        ///         Compare equality to another InversePressure within the given absolute or relative tolerance.
        ///     </para>
        ///     <para>
        ///         Note that it is advised against specifying zero difference, due to the nature
        ///         of floating point operations and using System.Double internally.
        ///     </para>
        /// </summary>
        /// <param name="other">The other quantity to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the values are equal to within the given tolerance, false otherwise.</returns>
        /// <exception cref="ArgumentOutOfRangeException"><paramref name="tolerance"/> is negative.</exception>
        public bool Equals(InversePressure other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is rejected, whether the comparison is relative or absolute.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            // other is converted into this unit first, so an absolute tolerance is measured in
            // this instance's unit.
            return UnitsNet.Comparison.Equals(this.Value, other.As(this.Unit), tolerance, comparisonType);
        }

        /// <inheritdoc cref="object.GetHashCode()"/>
        public override int GetHashCode()
        {
            return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(InversePressureUnit unit)
        {
            // When the units already match, the stored value is returned without a round trip
            // through the base unit, which avoids rounding drift.
            if(this.Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Convert to the unit representation in the specified unit system.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        /// <exception cref="ArgumentNullException">If unitSystem is null.</exception>
        /// <exception cref="ArgumentException">If no units are found for the given unit system.</exception>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // Takes the first unit matching the system's base units. If nothing matches,
            // ArgumentException is thrown.
            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            return As(unitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)));
        }

        /// <summary>
        /// Unit enums of any other quantity type are rejected rather than cast.
        /// </summary>
        double IQuantity.As(Enum unit)
        {
            if(!(unit is InversePressureUnit unitAsInversePressureUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(InversePressureUnit)} is supported.", nameof(unit));

            return As(unitAsInversePressureUnit);
        }

        /// <summary>
        ///     Convert to the same quantity in another unit using default conversions.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public InversePressure ToUnit(InversePressureUnit unit)
        {
            // Creates a new instance in the target unit. Converting an unchanged unit returns the
            // same number.
            return new InversePressure(GetValueAs(unit), unit);
        }

        /// <summary>
        /// The non-generic path accepts only InversePressureUnit values.
        /// </summary>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is InversePressureUnit unitAsInversePressureUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(InversePressureUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsInversePressureUnit);
        }
        
        /// <summary>
        ///     Convert the quantity in the unit representation in the specified unit system.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        /// <exception cref="ArgumentNullException">If unitSystem is null.</exception>
        /// <exception cref="ArgumentException">If no units are found for the given unit system.</exception>
        public InversePressure ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            return ToUnit(unitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)));
        }

        /// <summary>
        /// Delegates to the typed overload, so the null and no-match rules are the same.
        /// </summary>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        IQuantity<InversePressureUnit> IQuantity<InversePressureUnit>.ToUnit(InversePressureUnit unit) => ToUnit(unit);
        IQuantity<InversePressureUnit> IQuantity<InversePressureUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        /// Divides the stored number by the unit's size in pascals, because one reciprocal unit is
        /// a smaller amount per pascal. For example, 2 PerBar gives 2 / 100000 = 2e-5 PerPascal.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                // Scales the value directly by 1e-9. For example, 5 here gives 5e-9 PerPascal.
                case InversePressureUnit.OneBillionthPerPascal: return _value * 1e-9;
                case InversePressureUnit.PerAtmosphere: return _value / 101325d;
                case InversePressureUnit.PerBar: return _value / 100000d;
                case InversePressureUnit.PerCentimeterWater4C: return _value / 98.0665;
                // The factor 0.0001 handles the square centimetre and 9.80665 the kilogram-force.
                // For example, 1 gives 1 * 0.0001 / 9.80665 ≈ 1.0197e-5 PerPascal.
                case InversePressureUnit.PerKilogramForcePerSquareCentimeter: return (_value * 0.0001) / 9.80665;
                case InversePressureUnit.PerKilogramForcePerSquareMeter: return _value / 9.80665;
                case InversePressureUnit.PerKilopascal: return _value / 1000d;
                case InversePressureUnit.PerMegapascal: return _value / 1000000d;
                case InversePressureUnit.PerMegapoundForcePerSquareInch: return _value / 6894757293.16836;
                case InversePressureUnit.PerMillibar: return _value / 100d;
                case InversePressureUnit.PerMillimeterMercury0C: return _value / 133.322387415;
                // The base unit passes straight through.
                case InversePressureUnit.PerPascal: return _value;
                case InversePressureUnit.PerPoundForcePerSquareFoot: return _value / 47.8802589803358;
                case InversePressureUnit.PerPoundForcePerSquareInch: return _value / 6894.75729316836;
                case InversePressureUnit.PerTorr0C: return _value / 133.322368421053;
                // Reached only for enum values not listed above, such as an integer cast to
                // InversePressureUnit.
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        ///     Converts <see cref="InversePressure" /> to <see cref="BaseUnit" />.
        /// </summary>
        /// <returns>InversePressure value in base unit PerPascal</returns>
        internal InversePressure ToBaseUnit()
        {
            // The result is always labelled PerPascal, whatever unit the instance was in.
            double baseUnitValue = GetValueInBaseUnit();
            return new InversePressure(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// The returned value is not range-checked, so callers that build a new instance rely on
        /// the constructor to reject infinity.
        /// </summary>
        private double GetValueAs(InversePressureUnit unit)
        {
            // Same-unit shortcut, so no rounding happens when no conversion is needed.
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            // Each case applies the inverse of the matching factor in GetValueInBaseUnit. Any
            // factor changed there must change here too, or round trips stop matching.
            switch (unit)
            {
                case InversePressureUnit.OneBillionthPerPascal: return baseUnitValue / 1e-9;
                case InversePressureUnit.PerAtmosphere: return baseUnitValue * 101325d;
                case InversePressureUnit.PerBar: return baseUnitValue * 100000d;
                case InversePressureUnit.PerCentimeterWater4C: return baseUnitValue * 98.0665;
                // Inverse of the PerKilogramForcePerSquareCentimeter case. For example, 1.0197e-5
                // PerPascal gives back about 1.
                case InversePressureUnit.PerKilogramForcePerSquareCentimeter: return (baseUnitValue / 0.0001) * 9.80665;
                case InversePressureUnit.PerKilogramForcePerSquareMeter: return baseUnitValue * 9.80665;
                case InversePressureUnit.PerKilopascal: return baseUnitValue * 1000d;
                case InversePressureUnit.PerMegapascal: return baseUnitValue * 1000000d;
                case InversePressureUnit.PerMegapoundForcePerSquareInch: return baseUnitValue * 6894757293.16836;
                case InversePressureUnit.PerMillibar: return baseUnitValue * 100d;
                case InversePressureUnit.PerMillimeterMercury0C: return baseUnitValue * 133.322387415;
                case InversePressureUnit.PerPascal: return baseUnitValue;
                case InversePressureUnit.PerPoundForcePerSquareFoot: return baseUnitValue * 47.8802589803358;
                case InversePressureUnit.PerPoundForcePerSquareInch: return baseUnitValue * 6894.75729316836;
                case InversePressureUnit.PerTorr0C: return baseUnitValue * 133.322368421053;
                // Reached only for enum values that are not listed, including Undefined.
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        /// <summary>
        ///     Gets default string representation of value and unit.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            // "g" is the general format, using the current UI culture.
            return ToString("g");
        }

        /// <inheritdoc cref="ToString(IFormatProvider)"/>
        public string ToString(IFormatProvider provider)
        {
            // Same general format, but with the caller's provider.
            return ToString("g", provider);
        }

        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The format is built from the number of digits requested and then applied through the
            // composite-format overload.
            var value = Convert.ToDouble(Value);
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="format">String format to use where {0} is value and {1} is unit abbreviation.</param>
        /// <param name="args">Arguments for string format. Value and unit are implictly included as arguments 0 and 1.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            // Both arguments are checked before any formatting work starts.
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the UI culture, not to CultureInfo.CurrentCulture.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            // The value and unit abbreviation are placed ahead of the caller's args, so the format
            // string refers to them as {0} and {1}.
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <inheritdoc cref="ToString(string,IFormatProvider)"/>
        public string ToString(string format)
        {
            // Formatting defaults to the UI culture.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <inheritdoc />
        public string ToString(string format, IFormatProvider provider)
        {
            // QuantityFormatter interprets the format string and the abbreviation lookup.
            return QuantityFormatter.Format(this, format, provider); 
        }

        #endregion

        #region Implementation of IConvertible

        /// <summary>
        /// Reports Object because the struct has no primitive type code.
        /// </summary>
        TypeCode IConvertible.GetTypeCode() => TypeCode.Object;
        /// <summary>
        /// A quantity has no meaningful boolean form, so this conversion always throws.
        /// </summary>
        bool IConvertible.ToBoolean(IFormatProvider provider) => throw new InvalidCastException($"Converting {typeof(InversePressure)} to bool is not supported.");
        /// <summary>
        /// Numeric conversions use the stored number in its own unit, not the PerPascal value.
        /// System.Convert rounds to the nearest integer and throws OverflowException when the value
        /// is out of range.
        /// </summary>
        byte IConvertible.ToByte(IFormatProvider provider) => System.Convert.ToByte(_value);
        char IConvertible.ToChar(IFormatProvider provider) => throw new InvalidCastException($"Converting {typeof(InversePressure)} to char is not supported.");
        DateTime IConvertible.ToDateTime(IFormatProvider provider) => throw new InvalidCastException($"Converting {typeof(InversePressure)} to DateTime is not supported.");
        /// <summary>
        /// Throws OverflowException when the double lies outside decimal's range.
        /// </summary>
        decimal IConvertible.ToDecimal(IFormatProvider provider) => System.Convert.ToDecimal(_value);
        double IConvertible.ToDouble(IFormatProvider provider) => System.Convert.ToDouble(_value);
        short IConvertible.ToInt16(IFormatProvider provider) => System.Convert.ToInt16(_value);
        int IConvertible.ToInt32(IFormatProvider provider) => System.Convert.ToInt32(_value);
        long IConvertible.ToInt64(IFormatProvider provider) => System.Convert.ToInt64(_value);        
        sbyte IConvertible.ToSByte(IFormatProvider provider) => System.Convert.ToSByte(_value);
        float IConvertible.ToSingle(IFormatProvider provider) => System.Convert.ToSingle(_value);
        /// <summary>
        /// Formats with the general format and the given provider.
        /// </summary>
        string IConvertible.ToString(IFormatProvider provider) => ToString(provider);

        /// <inheritdoc />
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only the quantity itself and its metadata types are supported. Asking for any
            // numeric type here throws instead of converting.
            if (conversionType == typeof(InversePressure))
                return this;
            else if (conversionType == typeof(InversePressureUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return QuantityType;
            else if (conversionType == typeof(QuantityInfo))
                return Info;
            else if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(InversePressure)} to {conversionType} is not supported.");
        }

        /// <summary>
        /// Negative values throw OverflowException for unsigned targets.
        /// </summary>
        ushort IConvertible.ToUInt16(IFormatProvider provider) => System.Convert.ToUInt16(_value);
        uint IConvertible.ToUInt32(IFormatProvider provider) => System.Convert.ToUInt32(_value);
        ulong IConvertible.ToUInt64(IFormatProvider provider) => System.Convert.ToUInt64(_value);

        #endregion
    }
}
