namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities {
	using System;
	using System.Linq;
	using System.Numerics;
	using System.Globalization;
	using UnitsNet;
	using UnitsNet.Units;
	using UnitsNet.InternalHelpers;
	using Talneto.BaselineZ.Utils.UnitSystems.Units;

	/// <summary>
	///     Cumulative sum of volumes in reservoir liquid phase, Petroleum Liquids Volume Cumulative. The volume unit can be
	///     either in oil barrels, cubic feet or cubic meters, depending on the metrics chosen.
	/// </summary>
	public struct VolumeLiquidCumulative : IQuantity<VolumeLiquidCumulativeUnit>, IQuantity, IFormattable, IEquatable<VolumeLiquidCumulative>, IComparable, IComparable<VolumeLiquidCumulative>, IConvertible
	{
		UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

		bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

		/// <summary>
		///     The numeric value this quantity was constructed with.
		/// </summary>
		private readonly double _value;

		/// <summary>
		///     The unit this quantity was constructed with.
		/// </summary>
		private readonly VolumeLiquidCumulativeUnit? _unit;

		/// <summary>
		/// The order of these assignments matters. BaseUnit is set first because MaxValue, MinValue
		/// and Zero are all built in it. Zero and BaseDimensions are set before Info because Info
		/// takes both of them as arguments.
		/// </summary>
		static VolumeLiquidCumulative()
		{
            // Cubic meter is the pivot for every conversion. GetValueInBaseUnit multiplies into it
            // and GetValueAs divides out of it, so changing this also changes every factor in both
            // switches.
            BaseUnit = VolumeLiquidCumulativeUnit.CubicMeter;
            // These bounds are stored in cubic meters. Reading them in a larger unit such as
            // TrillionCubicFoot gives a smaller number, and reading them in a smaller unit
            // multiplies the value and can reach infinity.
            MaxValue = new VolumeLiquidCumulative(double.MaxValue, BaseUnit);
            MinValue = new VolumeLiquidCumulative(double.MinValue, BaseUnit);
			QuantityType = QuantityType.Undefined;
            // Undefined is taken out so that Units lists only the units a value can actually be
            // constructed with, because the constructor rejects Undefined.
            Units = Enum.GetValues(typeof(VolumeLiquidCumulativeUnit)).Cast<VolumeLiquidCumulativeUnit>().Except(new VolumeLiquidCumulativeUnit[]{ VolumeLiquidCumulativeUnit.Undefined }).ToArray();
            Zero = new VolumeLiquidCumulative(0, BaseUnit);
            // The first argument is the length exponent. A power of 3 marks this as a volume, with
            // no mass, time or other dimension.
            BaseDimensions = new BaseDimensions(3, 0, 0, 0, 0, 0, 0);

            // Every unit is registered with BaseUnits.Undefined. Because of this, GetUnitInfosFor
            // is not expected to match any unit for a unit system, and the UnitSystem overloads
            // then reach their "No units were found" branch.
            Info = new QuantityInfo<VolumeLiquidCumulativeUnit>("VolumeLiquidCumulative",
                new UnitInfo<VolumeLiquidCumulativeUnit>[]
                {
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<VolumeLiquidCumulativeUnit>(VolumeLiquidCumulativeUnit.Barrel, BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<VolumeLiquidCumulativeUnit>(VolumeLiquidCumulativeUnit.BillionCubicFeet, BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<VolumeLiquidCumulativeUnit>(VolumeLiquidCumulativeUnit.CubicFoot, BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<VolumeLiquidCumulativeUnit>(VolumeLiquidCumulativeUnit.CubicMeter, BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<VolumeLiquidCumulativeUnit>(VolumeLiquidCumulativeUnit.MillionBarrels, BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<VolumeLiquidCumulativeUnit>(VolumeLiquidCumulativeUnit.MillionCubicMeter, BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<VolumeLiquidCumulativeUnit>(VolumeLiquidCumulativeUnit.MillionStandardCubicFeet, BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<VolumeLiquidCumulativeUnit>(VolumeLiquidCumulativeUnit.ThousandBarrels, BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<VolumeLiquidCumulativeUnit>(VolumeLiquidCumulativeUnit.ThousandStandardCubicFeet, BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<VolumeLiquidCumulativeUnit>(VolumeLiquidCumulativeUnit.TrillionCubicFoot, BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates the quantity with the given numeric value and unit.
        /// </summary>
        /// <exception cref="ArgumentException"></exception>
        public VolumeLiquidCumulative(double value, VolumeLiquidCumulativeUnit unit)
        {
            // This check runs before anything is stored. As a result, only a default-constructed
            // struct can ever hold a null unit, and the Unit property reads that null as BaseUnit.
            if(unit == VolumeLiquidCumulativeUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");

            // Guard.EnsureValidNumber rejects values that are not numbers or are infinite. Every
            // factory, every operator and ToUnit route through a constructor, so a result that
            // overflows to infinity raises an exception here instead of being stored.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with the given numeric value and unit system. The unit system is used to look up the
        ///     default unit for that quantity type.
        /// </summary>
        /// <param name="value">Numeric value.</param>
        /// <param name="unitSystem">Unit system to lookup default unit for quantity type.</param>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="ArgumentException"></exception>
        public VolumeLiquidCumulative(double value, UnitSystem unitSystem)
        {
            if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));
            // Only the first matching unit is used. If a unit system matches several units, the
            // result depends on the order in which they are registered in Info.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            // The value is validated before the unit is resolved, so an invalid number is reported
            // ahead of an unsupported unit system.
            _unit = firstUnitInfo is null
                ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem))
                : firstUnitInfo.Value;
        }
        
        #region Static Properties
        
        /// <inheritdoc/>
        public static QuantityInfo<VolumeLiquidCumulativeUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> representation of all the the base dimensions of this quantity, which is a
        ///     combination of length, mass, time, temperature, electric current, amount of substance and luminous intensity which
        ///     we use all our other derived quantities and units to derive from.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        /// The default <see cref="VolumeLiquidCumulativeUnit" /> units used for static properties, unit conversion when no unit is specified and for
        /// <see cref="ToString()" />. The base unit is <see cref="VolumeLiquidCumulativeUnit.CubicMeter" />.
        /// </summary>
        public static VolumeLiquidCumulativeUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of <see cref="VolumeLiquidCumulative" />
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static VolumeLiquidCumulative MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of <see cref="VolumeLiquidCumulative" />
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static VolumeLiquidCumulative MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity value.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the VolumeLiquidCumulative quantity.
        /// </summary>
        public static VolumeLiquidCumulativeUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit CubicMeter.
        /// </summary>
        public static VolumeLiquidCumulative Zero { get; }

        #endregion
        
        #region Properties
        
        /// <inheritdoc/>
        /// <remarks>
        ///     The numeric value this quantity was constructed with.
        ///     This is the value passed in the <subjectparamref>value</subjectparamref> argument of the constructor.
        /// </remarks>
        public double Value => _value;
        
        /// <inheritdoc/>
        /// <remarks>
        ///     The unit this quantity was constructed with. It can have a value of null, which we refer to as the Undefined unit.
        /// </remarks>
        Enum IQuantity.Unit => Unit;
        
        /// <inheritdoc/>
        /// <remarks>
        ///     The unit this quantity was constructed with, or the BaseUnit if default constructor was used.
        /// </remarks>
        public VolumeLiquidCumulativeUnit Unit => _unit ?? BaseUnit;

        /// <inheritdoc/>
        public QuantityInfo<VolumeLiquidCumulativeUnit> QuantityInfo => Info;

        /// <inheritdoc/>
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <inheritdoc cref="IQuantity.QuantityInfo"/>
        public QuantityType Type => QuantityType.Undefined;

        /// <inheritdoc cref="IQuantity.Dimensions"/>
        public BaseDimensions Dimensions => BaseDimensions;
        
        #endregion
        
        #region Conversion Properties

        /// <summary>
        ///     Get <see cref="VolumeLiquidCumulative" /> in <see cref="VolumeLiquidCumulativeUnit.Barrel" />.
        /// </summary>
        public double Barrels => As(VolumeLiquidCumulativeUnit.Barrel);

        /// <summary>
        ///     Get <see cref="VolumeLiquidCumulative" /> in <see cref="VolumeLiquidCumulativeUnit.BillionCubicFeet" />.
        /// </summary>
        public double BillionCubicFeets => As(VolumeLiquidCumulativeUnit.BillionCubicFeet);

        /// <summary>
        ///     Get <see cref="VolumeLiquidCumulative" /> in <see cref="VolumeLiquidCumulativeUnit.CubicFoot" />.
        /// </summary>
        public double CubicFeet => As(VolumeLiquidCumulativeUnit.CubicFoot);

        /// <summary>
        ///     Get <see cref="VolumeLiquidCumulative" /> in <see cref="VolumeLiquidCumulativeUnit.CubicMeter" />.
        /// </summary>
        public double CubicMeters => As(VolumeLiquidCumulativeUnit.CubicMeter);

        /// <summary>
        ///     Get <see cref="VolumeLiquidCumulative" /> in <see cref="VolumeLiquidCumulativeUnit.MillionBarrels" />.
        /// </summary>
        public double MillionBarrels => As(VolumeLiquidCumulativeUnit.MillionBarrels);

        /// <summary>
        ///     Get <see cref="VolumeLiquidCumulative" /> in <see cref="VolumeLiquidCumulativeUnit.MillionCubicMeter" />.
        /// </summary>
        public double MillionCubicMeters => As(VolumeLiquidCumulativeUnit.MillionCubicMeter);

        /// <summary>
        ///     Get <see cref="VolumeLiquidCumulative" /> in <see cref="VolumeLiquidCumulativeUnit.MillionStandardCubicFeet" />.
        /// </summary>
        public double MillionStandardCubicFeets => As(VolumeLiquidCumulativeUnit.MillionStandardCubicFeet);

        /// <summary>
        ///     Get <see cref="VolumeLiquidCumulative" /> in <see cref="VolumeLiquidCumulativeUnit.ThousandBarrels" />.
        /// </summary>
        public double ThousandBarrels => As(VolumeLiquidCumulativeUnit.ThousandBarrels);

        /// <summary>
        ///     Get <see cref="VolumeLiquidCumulative" /> in <see cref="VolumeLiquidCumulativeUnit.ThousandStandardCubicFeet" />.
        /// </summary>
        public double ThousandStandardCubicFeets => As(VolumeLiquidCumulativeUnit.ThousandStandardCubicFeet);

        /// <summary>
        ///     Get <see cref="VolumeLiquidCumulative" /> in <see cref="VolumeLiquidCumulativeUnit.TrillionCubicFoot" />.
        /// </summary>
        public double TrillionCubicFeet => As(VolumeLiquidCumulativeUnit.TrillionCubicFoot);

        #endregion

        #region Static Methods

        /// <inheritdoc cref="IQuantity.GetAbbreviation(Enum, IFormatProvider)" />
        public static string GetAbbreviation(VolumeLiquidCumulativeUnit unit)
        {
            // A null provider is passed through, so the abbreviation cache chooses the culture.
            return GetAbbreviation(unit, null);
        }

        /// <inheritdoc cref="IQuantity.GetAbbreviation(Enum, IFormatProvider)" />
        public static string GetAbbreviation(VolumeLiquidCumulativeUnit unit, IFormatProvider? provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion
        
        #region Static Factory Methods
        
        /// <summary>
        ///     Get <see cref="VolumeLiquidCumulative" /> from <see cref="VolumeLiquidCumulativeUnit.Barrel" />.
        /// </summary>
        public static VolumeLiquidCumulative FromBarrels(QuantityValue barrels)
        {
            // The QuantityValue is narrowed to double here. A decimal input can lose precision
            // before it is stored. This applies to every From method below.
            double value = (double) barrels;
            return new VolumeLiquidCumulative(value, VolumeLiquidCumulativeUnit.Barrel);
        }
                
        /// <summary>
        ///     Get <see cref="VolumeLiquidCumulative" /> from <see cref="VolumeLiquidCumulativeUnit.BillionCubicFeet" />.
        /// </summary>
        public static VolumeLiquidCumulative FromBillionCubicFeets(QuantityValue billioncubicfeets)
        {
            double value = (double) billioncubicfeets;
            return new VolumeLiquidCumulative(value, VolumeLiquidCumulativeUnit.BillionCubicFeet);
        }
                
        /// <summary>
        ///     Get <see cref="VolumeLiquidCumulative" /> from <see cref="VolumeLiquidCumulativeUnit.CubicFoot" />.
        /// </summary>
        public static VolumeLiquidCumulative FromCubicFeet(QuantityValue cubicfeet)
        {
            double value = (double) cubicfeet;
            return new VolumeLiquidCumulative(value, VolumeLiquidCumulativeUnit.CubicFoot);
        }
                
        /// <summary>
        ///     Get <see cref="VolumeLiquidCumulative" /> from <see cref="VolumeLiquidCumulativeUnit.CubicMeter" />.
        /// </summary>
        public static VolumeLiquidCumulative FromCubicMeters(QuantityValue cubicmeters)
        {
            double value = (double) cubicmeters;
            return new VolumeLiquidCumulative(value, VolumeLiquidCumulativeUnit.CubicMeter);
        }
                
        /// <summary>
        ///     Get <see cref="VolumeLiquidCumulative" /> from <see cref="VolumeLiquidCumulativeUnit.MillionBarrels" />.
        /// </summary>
        public static VolumeLiquidCumulative FromMillionBarrels(QuantityValue millionbarrels)
        {
            double value = (double) millionbarrels;
            return new VolumeLiquidCumulative(value, VolumeLiquidCumulativeUnit.MillionBarrels);
        }
                
        /// <summary>
        ///     Get <see cref="VolumeLiquidCumulative" /> from <see cref="VolumeLiquidCumulativeUnit.MillionCubicMeter" />.
        /// </summary>
        public static VolumeLiquidCumulative FromMillionCubicMeters(QuantityValue millioncubicmeters)
        {
            double value = (double) millioncubicmeters;
            return new VolumeLiquidCumulative(value, VolumeLiquidCumulativeUnit.MillionCubicMeter);
        }
                
        /// <summary>
        ///     Get <see cref="VolumeLiquidCumulative" /> from <see cref="VolumeLiquidCumulativeUnit.MillionStandardCubicFeet" />
        ///     .
        /// </summary>
        public static VolumeLiquidCumulative FromMillionStandardCubicFeets(QuantityValue millionstandardcubicfeets)
        {
            double value = (double) millionstandardcubicfeets;
            return new VolumeLiquidCumulative(value, VolumeLiquidCumulativeUnit.MillionStandardCubicFeet);
        }
                
        /// <summary>
        ///     Get <see cref="VolumeLiquidCumulative" /> from <see cref="VolumeLiquidCumulativeUnit.ThousandBarrels" />.
        /// </summary>
        public static VolumeLiquidCumulative FromThousandBarrels(QuantityValue thousandbarrels)
        {
            double value = (double) thousandbarrels;
            return new VolumeLiquidCumulative(value, VolumeLiquidCumulativeUnit.ThousandBarrels);
        }
                
        /// <summary>
        ///     Get <see cref="VolumeLiquidCumulative" /> from
        ///     <see cref="VolumeLiquidCumulativeUnit.ThousandStandardCubicFeet" />.
        /// </summary>
        public static VolumeLiquidCumulative FromThousandStandardCubicFeets(QuantityValue thousandstandardcubicfeets)
        {
            double value = (double) thousandstandardcubicfeets;
            return new VolumeLiquidCumulative(value, VolumeLiquidCumulativeUnit.ThousandStandardCubicFeet);
        }
                
        /// <summary>
        ///     Get <see cref="VolumeLiquidCumulative" /> from <see cref="VolumeLiquidCumulativeUnit.TrillionCubicFoot" />.
        /// </summary>
        public static VolumeLiquidCumulative FromTrillionCubicFeet(QuantityValue trillioncubicfeet)
        {
            double value = (double) trillioncubicfeet;
            return new VolumeLiquidCumulative(value, VolumeLiquidCumulativeUnit.TrillionCubicFoot);
        }
        
        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="VolumeLiquidCumulativeUnit" /> to
        ///     <see cref="VolumeLiquidCumulative" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns><see cref="VolumeLiquidCumulative" /> unit value.</returns>
        public static VolumeLiquidCumulative From(QuantityValue value, VolumeLiquidCumulativeUnit fromUnit)
        {
            // Any unit, including Undefined, is passed straight to the constructor, which rejects
            // Undefined with an ArgumentException. The parse methods rely on this as their
            // factory.
            return new VolumeLiquidCumulative((double)value, fromUnit);
        }
        
        #endregion
        
        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String like "2.5 m" or "25 mi+1200 yd"
        ///     Expects a number formatted according to the current culture, followed
        ///     by the unit abbreviation.
        ///     If two quantities are provided, they need to be of the same type.
        /// </param>
        /// <exception cref="ArgumentNullException"><paramref name="str" /> is null.</exception>
        /// <exception cref="ArgumentException"><paramref name="str" /> is empty or consists only of whitespace.</exception>
        /// <exception cref="ArgumentException">
        ///     Error parsing string.
        ///     -or-
        ///     <paramref name="str" /> only consists of a unit.
        ///     -or-
        ///     The associated unit could not be found.
        /// </exception>
        /// <exception cref="FormatException">On parsing failure.</exception>
        /// <returns></returns>
        public static VolumeLiquidCumulative Parse(string str)
        {
            return Parse(str, null);
        }
        
        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String like "2.5 m" or "25 mi+1200 yd"
        ///     Expects a number formatted according to <paramref name="provider" /> (or the current culture if null), followed
        ///     by the unit abbreviation.
        ///     If two quantities are provided, they need to be of the same type.
        /// </param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <exception cref="ArgumentNullException"><paramref name="str" /> is null.</exception>
        /// <exception cref="ArgumentException"><paramref name="str" /> is empty or consists only of whitespace.</exception>
        /// <exception cref="ArgumentException">
        ///     Error parsing string.
        ///     -or-
        ///     <paramref name="str" /> only consists of a unit.
        ///     -or-
        ///     The associated unit could not be found.
        /// </exception>
        /// <exception cref="FormatException">On parsing failure.</exception>
        /// <returns></returns>
        public static VolumeLiquidCumulative Parse(string str, IFormatProvider? provider)
        {
            // From is passed as the factory. Every parsed number and unit therefore goes through
            // the same validation as direct construction.
            return QuantityParser.Default.Parse<VolumeLiquidCumulative, VolumeLiquidCumulativeUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String like "2.5 m" or "25 mi+1200 yd"
        ///     Expects a number formatted according to the current culture, followed
        ///     by the unit abbreviation.
        ///     If two quantities are provided, they need to be of the same type.
        /// </param>
        /// <param name="result">
        ///     Resulting unit quantity if successful.
        /// </param>
        /// <returns>True if successful.</returns>
        public static bool TryParse(string str, out VolumeLiquidCumulative result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String like "2.5 m" or "25 mi+1200 yd"
        ///     Expects a number formatted according to <paramref name="provider" /> (or the current culture if null), followed
        ///     by the unit abbreviation.
        ///     If two quantities are provided, they need to be of the same type.
        /// </param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="result">
        ///     Resulting unit quantity if successful.
        /// </param>
        /// <returns>True if successful.</returns>
        public static bool TryParse(string str, IFormatProvider? provider, out VolumeLiquidCumulative result)
        {
            // This uses the same From factory as Parse, but failures are reported through the
            // return value instead of being thrown.
            return QuantityParser.Default.TryParse<VolumeLiquidCumulative, VolumeLiquidCumulativeUnit>(
                str,
                provider,
                From,
                out result);
        }
        
        /// <summary>
        /// Parse a unit string.
        /// </summary>
        /// <param name="str">The unit string. E.g. "%" or "Percent".</param>
        /// <exception cref="ArgumentNullException"><paramref name="str"/> is null.</exception>
        /// <exception cref="ArgumentException"><paramref name="str"/> is empty or consists only of whitespace.</exception>
        /// <exception cref="UnitsNetException">Error parsing string.</exception>
        /// <returns></returns>
        public static VolumeLiquidCumulativeUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        /// Parse a unit string.
        /// </summary>
        /// <param name="str">The unit string. E.g. "%" or "Percent".</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <exception cref="ArgumentNullException"><paramref name="str"/> is null.</exception>
        /// <exception cref="ArgumentException"><paramref name="str"/> is empty or consists only of whitespace.</exception>
        /// <exception cref="UnitsNetException">Error parsing string.</exception>
        /// <returns></returns>
        public static VolumeLiquidCumulativeUnit ParseUnit(string str, IFormatProvider? provider)
        {
            return UnitParser.Default.Parse<VolumeLiquidCumulativeUnit>(str, provider);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">The string to parse.</param>
        /// <param name="unit">
        ///     Resulting unit if successful.
        /// </param>
        /// <returns>True if successful.</returns>
        public static bool TryParseUnit(string str, out VolumeLiquidCumulativeUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">The string to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="unit">
        ///     Resulting unit if successful.
        /// </param>
        /// <returns>True if successful.</returns>
        public static bool TryParseUnit(string str, IFormatProvider? provider, out VolumeLiquidCumulativeUnit unit)
        {
            return UnitParser.Default.TryParse<VolumeLiquidCumulativeUnit>(str, provider, out unit);
        }
        
        #endregion
        
        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static VolumeLiquidCumulative operator -(VolumeLiquidCumulative right)
        {
            // Negation keeps the original unit. For example, -(5 Barrel) gives -5 Barrel.
            return new VolumeLiquidCumulative(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="VolumeLiquidCumulative" /> by adding two <see cref="VolumeLiquidCumulative" />, which is the volume of two objects combined (or subtracted if negative).</summary>
        /// <example>Add(3.5 L, 150 mL) => 3.65 L</example>
        /// <param name="left">Left value.</param>
        /// <param name="right">Right value.</param>
        /// <returns>Value of type VolumeLiquidCumulative.</returns>
        public static VolumeLiquidCumulative operator +(VolumeLiquidCumulative left, VolumeLiquidCumulative right)
        {
            // The result takes the left operand's unit, and the right operand is converted into
            // that unit first. For example, 1 ThousandBarrels + 500 Barrel: 500 bbl becomes 0.5
            // ThousandBarrels, so the result is 1.5 ThousandBarrels. Swapping the operands gives
            // the same amount as 1500 Barrel.
            return new VolumeLiquidCumulative(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="VolumeLiquidCumulative" /> by subtracting two <see cref="VolumeLiquidCumulative" />, which is the volume subtracted by another (should be same object type).</summary>
        /// <example>Subtract(5 L, 150.3 mL) => 4.8497 L</example>
        /// <param name="left">Left value.</param>
        /// <param name="right">Right value.</param>
        /// <returns>Value of type VolumeLiquidCumulative.</returns>
        public static VolumeLiquidCumulative operator -(VolumeLiquidCumulative left, VolumeLiquidCumulative right)
        {
            // The unit rule is the same as for addition. The result is in the left unit, after the
            // right operand has been converted into it.
            return new VolumeLiquidCumulative(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="VolumeLiquidCumulative" /> by multiplying value with a <see cref="double" />.</summary>
        /// <param name="left">Left value.</param>
        /// <param name="right">Right value.</param>
        /// <returns>Value of type VolumeLiquidCumulative.</returns>
        public static VolumeLiquidCumulative operator *(double left, VolumeLiquidCumulative right)
        {
            // Scaling keeps the operand's unit and never converts. For example, 2 * 3
            // MillionBarrels gives 6 MillionBarrels.
            return new VolumeLiquidCumulative(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="VolumeLiquidCumulative" /> by multiplying value with a <see cref="double" />.</summary>
        /// <example>Multiply(100 mL, 1) => 100 mL</example>
        /// <param name="left">Left value.</param>
        /// <param name="right">Right value.</param>
        /// <returns>Value of type VolumeLiquidCumulative.</returns>
        public static VolumeLiquidCumulative operator *(VolumeLiquidCumulative left, double right)
        {
            return new VolumeLiquidCumulative(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="VolumeLiquidCumulative" /> by dividing value with a <see cref="double" />.</summary>
        /// <example>Divide(25 mL, 5) => 5 mL</example>
        /// <param name="left">Left value.</param>
        /// <param name="right">Right value.</param>
        /// <returns>Value of type VolumeLiquidCumulative.</returns>
        public static VolumeLiquidCumulative operator /(VolumeLiquidCumulative left, double right)
        {
            // Dividing by zero produces infinity or NaN, and the constructor's number guard then
            // throws instead of returning that value.
            return new VolumeLiquidCumulative(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="VolumeLiquidCumulative" /> by <see cref="VolumeLiquidCumulative" />.</summary>
        /// <param name="left">Left value.</param>
        /// <param name="right">Right value.</param>
        /// <returns>Value of type double.</returns>
        public static double operator /(VolumeLiquidCumulative left, VolumeLiquidCumulative right)
        {
            // Both sides are compared in cubic meters, so the ratio does not depend on the units.
            // For example, 1 ThousandBarrels / 1 Barrel gives 158.987294928 / 0.158987294928,
            // which is 1000. A right side of zero yields infinity or NaN as a plain double, with
            // no guard.
            return left.CubicMeters / right.CubicMeters;
        }

        #endregion
        
        #region Equality / IComparable

        /// <summary>Returns true if less or equal to.</summary>
        /// <param name="left">The left value to compare.</param>
        /// <param name="right">The right value to compare.</param>
        public static bool operator <=(VolumeLiquidCumulative left, VolumeLiquidCumulative right)
        {
            // The comparison is made in the left operand's unit. Because the right side is
            // converted with floating-point factors, values that are equal across units can differ
            // in the last bits.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        /// <param name="left">The left value to compare.</param>
        /// <param name="right">The right value to compare.</param>
        public static bool operator >=(VolumeLiquidCumulative left, VolumeLiquidCumulative right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        /// <param name="left">The left value to compare.</param>
        /// <param name="right">The right value to compare.</param>
        public static bool operator <(VolumeLiquidCumulative left, VolumeLiquidCumulative right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        /// <param name="left">The left value to compare.</param>
        /// <param name="right">The right value to compare.</param>
        public static bool operator >(VolumeLiquidCumulative left, VolumeLiquidCumulative right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        /// <param name="left">The left value to compare.</param>
        /// <param name="right">The right value to compare.</param>
        public static bool operator ==(VolumeLiquidCumulative left, VolumeLiquidCumulative right)
        {
            // This is exact floating-point equality after conversion into the base unit, not a
            // tolerance check. For approximate matching, use the Equals overload that takes a
            // tolerance.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        /// <param name="left">The left value to compare.</param>
        /// <param name="right">The right value to compare.</param>
        public static bool operator !=(VolumeLiquidCumulative left, VolumeLiquidCumulative right)
        {
            return !(left == right);
        }

        /// <inheritdoc cref="IComparable.CompareTo(object)"/>
        /// <exception cref="ArgumentNullException"><paramref name="obj"/> is null.</exception>
        /// <exception cref="ArgumentException"><paramref name="obj"/> is not of type {VolumeLiquidCumulative}.</exception>
        public int CompareTo(object? obj)
        {
            // Unlike Equals(object), a null argument throws here instead of returning a result.
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is VolumeLiquidCumulative objVolumeLiquidCumulative))
                throw new ArgumentException("Expected type VolumeLiquidCumulative.", nameof(obj));

            return CompareTo(objVolumeLiquidCumulative);
        }

        /// <inheritdoc cref="IComparable{T}.CompareTo(T)"/>
        public int CompareTo(VolumeLiquidCumulative other)
        {
            // The right operand is converted into this instance's unit, and then double.CompareTo
            // is applied. That method orders NaN below every other value.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>Returns true if exactly equal.</summary>
        /// <param name="obj">The object to compare with.</param>
        public override bool Equals(object? obj)
        {
            // A null or any other type simply returns false. Only a VolumeLiquidCumulative can
            // compare equal.
            if(!(obj is VolumeLiquidCumulative objVolumeLiquidCumulative))
                return false;

            return Equals(objVolumeLiquidCumulative);
        }

        /// <summary>Returns true if exactly equal.</summary>
        /// <param name="other">The object to compare with.</param>
        public bool Equals(VolumeLiquidCumulative other)
        {
            // Equality is checked in the base unit. Because of that, a.Equals(b) and
            // b.Equals(a) agree.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>Compare equality to another VolumeLiquidCumulative within the given absolute or relative tolerance.</summary>
        /// <param name="other">The other object to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <exception cref="ArgumentOutOfRangeException"><paramref name="tolerance" /> is negative.</exception>
        public bool Equals(VolumeLiquidCumulative other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance has no meaning for either comparison type, so it is rejected
            // before comparing.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            // The other value is converted into this unit first. A relative tolerance is therefore
            // applied to values expressed in the same unit.
            return UnitsNet.Comparison.Equals(this.Value, other.As(this.Unit), tolerance, comparisonType);
        }

        /// <summary>
        ///    Returns the hash code for this instance.
        /// </summary>
        /// <returns>A hash code for the current <see cref="T:System.Object" />.</returns>
        public override int GetHashCode()
        {
            // The hash uses the quantity name and the value in the base unit, so two values
            // that Equals reports as equal hash alike across units.
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion
        
        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(VolumeLiquidCumulativeUnit unit)
        {
            // When the unit already matches, the stored value is returned without a round trip
            // through cubic meters, so no rounding is introduced.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        /// Converts this VolumeLiquidCumulative to another VolumeLiquidCumulative with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A VolumeLiquidCumulative with the specified unit.</returns>
        public VolumeLiquidCumulative ToUnit(VolumeLiquidCumulativeUnit unit)
        {
            // The new instance stores the converted value in the requested unit. For example, 1000
            // Barrel becomes 1 ThousandBarrels via 158.987294928 cubic meters.
            var convertedValue = GetValueAs(unit);
            return new VolumeLiquidCumulative(convertedValue, unit);
        }

        /// <summary>
        ///     Convert to the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        /// <exception cref="ArgumentNullException"/>
        /// <exception cref="ArgumentException"/>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));
            // Only the first unit registered for the system's base units is used, the same rule as
            // in the UnitSystem constructor.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            
            return firstUnitInfo is null
                ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem))
                : As(firstUnitInfo.Value);
        }

        /// <inheritdoc/>
        double IQuantity.As(Enum unit)
        {
            // This is reached through the non-generic IQuantity interface, where any enum can be
            // passed. A unit enum of any other type is rejected with its type named. A null unit
            // fails inside the pattern check's error path.
            if(!(unit is VolumeLiquidCumulativeUnit unitAsVolumeLiquidCumulativeUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(VolumeLiquidCumulativeUnit)} is supported.", nameof(unit));

            return As(unitAsVolumeLiquidCumulativeUnit);
        }

        /// <summary>
        /// Converts this <see cref="VolumeLiquidCumulative"/> to another <see cref="VolumeLiquidCumulative"/> with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A VolumeLiquidCumulative with the specified unit.</returns>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // This applies the same type guard as IQuantity.As, so only VolumeLiquidCumulativeUnit
            // values are converted.
            if(!(unit is VolumeLiquidCumulativeUnit unitAsVolumeLiquidCumulativeUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(VolumeLiquidCumulativeUnit)} is supported.", nameof(unit));
            
            return ToUnit(unitAsVolumeLiquidCumulativeUnit);
        }

        /// <summary>
        /// Converts this VolumeLiquidCumulative to another VolumeLiquidCumulative with a unit representation in <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A VolumeLiquidCumulative with the specified unit.</returns>
        /// <exception cref="ArgumentNullException"/>
        /// <exception cref="ArgumentException"/>
        public VolumeLiquidCumulative ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));
            // The unit is resolved as in As(UnitSystem). The conversion itself is then done by
            // ToUnit(VolumeLiquidCumulativeUnit).
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            
            return firstUnitInfo is null
                ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem))
                : ToUnit(firstUnitInfo.Value);
        }
        
        /// <inheritdoc/>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <inheritdoc/>
        IQuantity<VolumeLiquidCumulativeUnit> IQuantity<VolumeLiquidCumulativeUnit>.ToUnit(VolumeLiquidCumulativeUnit unit) => this.ToUnit(unit);

        /// <inheritdoc/>
        IQuantity<VolumeLiquidCumulativeUnit> IQuantity<VolumeLiquidCumulativeUnit>.ToUnit(UnitSystem unitSystem) => this.ToUnit(unitSystem);

        /// <summary>
        /// Each case multiplies by the number of cubic meters in one of that unit. A barrel is 42
        /// US gallons of 0.003785411784 m³ each, which gives 0.158987294928 m³. A cubic foot is
        /// 0.3048³, which gives 0.028316846592 m³. The thousand, million, billion and trillion
        /// units scale these factors by powers of ten.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                // 1 Barrel equals 0.158987294928 m³, so 1000 Barrel equals 158.987294928 m³.
                case VolumeLiquidCumulativeUnit.Barrel: return _value*0.158987294928;
                // 28316846.592 is 1e9 times 0.028316846592. For example, 2 BillionCubicFeet equals
                // 56633693.184 m³.
                case VolumeLiquidCumulativeUnit.BillionCubicFeet: return _value*28316846.592;
                case VolumeLiquidCumulativeUnit.CubicFoot: return _value*0.028316846592;
                case VolumeLiquidCumulativeUnit.CubicMeter: return _value;
                case VolumeLiquidCumulativeUnit.MillionBarrels: return _value*158987.294928;
                case VolumeLiquidCumulativeUnit.MillionCubicMeter: return _value*1e6;
                // The standard cubic feet units use the same factor as plain cubic feet, here
                // scaled by 1e6. No pressure or temperature correction is applied.
                case VolumeLiquidCumulativeUnit.MillionStandardCubicFeet: return _value*28316.846592;
                case VolumeLiquidCumulativeUnit.ThousandBarrels: return _value*158.987294928;
                // 28.316846592 is 1e3 times the cubic foot factor, so 1 ThousandStandardCubicFeet
                // equals 1000 CubicFoot.
                case VolumeLiquidCumulativeUnit.ThousandStandardCubicFeet: return _value*28.316846592;
                case VolumeLiquidCumulativeUnit.TrillionCubicFoot: return _value*28316846592;
                // A unit added to the enum without a case here reaches this exception on any
                // conversion. The divisor switch in GetValueAs must be extended in the same way.
                default: throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// This always produces a value in cubic meters, whatever unit it started in.
        /// </summary>
        internal VolumeLiquidCumulative ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new VolumeLiquidCumulative(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Every conversion between two non-base units makes two steps: multiply into cubic meters,
        /// then divide by the target factor. For example, 1 MillionBarrels gives 158987.294928 m³,
        /// and dividing by 158.987294928 gives 1000 ThousandBarrels.
        /// </summary>
        private double GetValueAs(VolumeLiquidCumulativeUnit unit)
        {
            // This shortcut avoids the multiply-then-divide round trip, which could otherwise
            // change the last bits of the value.
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            // Each divisor must be exactly the same factor as in GetValueInBaseUnit. Otherwise a
            // round trip from one unit and back would not return the original value.
            switch (unit)
            {
                case VolumeLiquidCumulativeUnit.Barrel: return baseUnitValue/ 0.158987294928;
                case VolumeLiquidCumulativeUnit.BillionCubicFeet: return baseUnitValue/ 28316846.592;
                case VolumeLiquidCumulativeUnit.CubicFoot: return baseUnitValue/ 0.028316846592;
                case VolumeLiquidCumulativeUnit.CubicMeter: return baseUnitValue;
                case VolumeLiquidCumulativeUnit.MillionBarrels: return baseUnitValue/ 158987.294928;
                case VolumeLiquidCumulativeUnit.MillionCubicMeter: return baseUnitValue/ 1e6;
                case VolumeLiquidCumulativeUnit.MillionStandardCubicFeet: return baseUnitValue/ 28316.846592;
                case VolumeLiquidCumulativeUnit.ThousandBarrels: return baseUnitValue/ 158.987294928;
                case VolumeLiquidCumulativeUnit.ThousandStandardCubicFeet: return baseUnitValue/ 28.316846592;
                case VolumeLiquidCumulativeUnit.TrillionCubicFoot: return baseUnitValue/ 28316846592;
                default: throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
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
            // "g" is the general format, rendered in the current UI culture.
            return ToString("g");
        }

        /// <summary>
        ///     Get string representation of value and unit. Using the current UI culture.
        /// </summary>
        /// <param name="provider">The format to use, or null to use the current format.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     <para>
        ///         Get string representation of value and unit. Using the current UI culture.
        ///     </para>
        ///     <para>
        ///         NOTE: This function is deprecated and will be removed at a future release. Please use ToString("s2") or ToString("s2", provider)
        ///         where 2 is an example of the number passed to significantDigitsAfterRadix.
        ///     </para>
        /// </summary>
        /// <param name="provider">The format to use, or null to use the current format.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The format string is derived from the value's magnitude and the requested number of
            // significant digits. It is then passed as a composite format to the overload below.
            var format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     <para>
        ///         Get string representation of value and unit.
        ///     </para>
        ///     <para>
        ///         NOTE: This function is deprecated and will be removed at a future release. Please use string.Format().
        ///     </para>
        /// </summary>
        /// <param name="provider">The format to use, or null to use the current format.</param>
        /// <param name="format">String format to use where currentValue will be 0 and the unit abbreviation will be 1, like "{0} {1}".</param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the current UI culture, matching the other ToString
            // overloads.
            provider = provider ?? CultureInfo.CurrentUICulture;
            var value = Convert.ToDouble(Value);
            // The value and the unit abbreviation become arguments 0 and 1, and the caller's args
            // follow them.
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
                }

        /// <summary>
        ///     Get string representation of value and unit in the current culture.
        /// </summary>
        /// <param name="format">String format to use where currentValue will be 0 and the unit abbreviation will be 1, like "{0} {1}".</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            // The current UI culture is used here, not the current culture.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        /// Uses the given format and current culture for localization, and if no unit is specified, uses the default unit abbreviation for the current culture.
        /// </summary>
        /// <param name="format">String format to use where currentValue will be 0 and the unit abbreviation will be 1, like "{0} {1}", or null to use default format {0:0.##} {#}.
        /// Only applicable when explicitly stating the unit.
        /// Use "s", "s3", "s4" to specify the number of significant digits after the radix, or
        /// Use "r", "r1", "r0 to specify the number of digits to round after the radix.</param>
        /// <param name="provider">The format to use, or null to use the current culture.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            // Handling of null, "g", "s" and "r" formats is delegated to QuantityFormatter.
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion

        #region IConvertible Methods

        /// <summary>
        /// Object is reported because this is a structured quantity, not a primitive.
        /// </summary>
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(VolumeLiquidCumulative)} to bool is not supported.");
        }

        /// <summary>
        /// All numeric IConvertible conversions use the raw stored value in its own unit, with no
        /// conversion to cubic meters. For example, 5 ThousandBarrels converts to 5, not 5000.
        /// Convert throws OverflowException when the value does not fit the target type.
        /// </summary>
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(VolumeLiquidCumulative)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(VolumeLiquidCumulative)} to DateTime is not supported.");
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
            // Convert.ToInt32 rounds to the nearest integer, with halves rounded to even. For
            // example, 2.5 gives 2 and 3.5 gives 4.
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
            // This matches the formatting of ToString(), using "g" with the given provider.
            return ToString("g", provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only the quantity itself and its metadata types are supported as targets. Every
            // other type throws InvalidCastException.
            if(conversionType == typeof(VolumeLiquidCumulative))
                return this;
            else if(conversionType == typeof(VolumeLiquidCumulativeUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return VolumeLiquidCumulative.QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return VolumeLiquidCumulative.Info;
            else if(conversionType == typeof(BaseDimensions))
                return VolumeLiquidCumulative.BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(VolumeLiquidCumulative)} to {conversionType} is not supported.");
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
