using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using JetBrains.Annotations;
using UnitsNet;
using UnitsNet.InternalHelpers;
// ReSharper disable UnusedMethodReturnValue.Global
#pragma warning disable 1591

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
	/// <summary>
	///    In physics, pressure gradient is the variation in pressure throughout a horizontal or vertical distance. The
	///    pressure gradient is directly proportional to the velocity of the material.
	/// </summary>
	public struct PressureGradient : IQuantity<PressureGradientUnit>, IEquatable<PressureGradient>, IComparable, IComparable<PressureGradient>, IConvertible
	{
		UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

		bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

		/// <summary>
		/// Stored exactly as given in _unit; all conversions are computed on demand from this pair.
		/// </summary>
		private readonly double _value;

		/// <summary>
		/// Nullable so that a default-constructed struct, where this is null, reads as BaseUnit
		/// through the Unit property. Such an instance is 0 Pa/m.
		/// </summary>
		private readonly PressureGradientUnit? _unit;

		// Small optimization using static ctor, same effect as init logic inlined.
		static PressureGradient()
		{
		// BaseUnit is assigned first because MaxValue, MinValue and Zero below are built with it;
		// before this line it still holds the enum's default value.
		BaseUnit = PressureGradientUnit.PascalPerMeter;
		MaxValue = new PressureGradient(double.MaxValue, BaseUnit);
		MinValue = new PressureGradient(double.MinValue, BaseUnit);
		QuantityType = QuantityType.Undefined;
		// Undefined is excluded so the list holds only units a quantity can actually be created
		// with, since the constructor rejects Undefined.
		Units = Enum.GetValues(typeof(PressureGradientUnit)).Cast<PressureGradientUnit>().Except(new PressureGradientUnit[]{PressureGradientUnit.Undefined}).ToArray();
		// Zero must be assigned before Info, which takes Zero as its zero quantity; moving this
		// line after Info would hand Info a default instance.
		Zero = new PressureGradient(0, BaseUnit);
		// The dimensions passed here are L^-2 M T^-2, i.e. pressure (M L^-1 T^-2) divided by
		// length, which matches Pa/m.
		BaseDimensions = new BaseDimensions(-2, 1, -2, 0, 0, 0, 0);
		// Every unit is registered with BaseUnits.Undefined, so lookups by unit system find no
		// match and the UnitSystem overloads below throw ArgumentException.
		Info = new QuantityInfo<PressureGradientUnit>("PressureGradient", new UnitInfo<PressureGradientUnit>[]
		{
			new UnitInfo<PressureGradientUnit>(PressureGradientUnit.BarPerMeter, BaseUnits.Undefined),
			new UnitInfo<PressureGradientUnit>(PressureGradientUnit.DynePerCubicCentimeter, BaseUnits.Undefined),
			new UnitInfo<PressureGradientUnit>(PressureGradientUnit.GramPerCubicCentimeter, BaseUnits.Undefined),
			new UnitInfo<PressureGradientUnit>(PressureGradientUnit.GramPerCubicCentimeterEq, BaseUnits.Undefined),
			new UnitInfo<PressureGradientUnit>(PressureGradientUnit.KilogramForcePerCubicMeter, BaseUnits.Undefined),
			new UnitInfo<PressureGradientUnit>(PressureGradientUnit.KilogramPerCubicMeterEq, BaseUnits.Undefined),
			new UnitInfo<PressureGradientUnit>(PressureGradientUnit.KilogramPerSquareCentimeterPerFootEq, BaseUnits.Undefined),
			new UnitInfo<PressureGradientUnit>(PressureGradientUnit.KilogramPerSquareCentimeterPerMeterEq, BaseUnits.Undefined),
			new UnitInfo<PressureGradientUnit>(PressureGradientUnit.KilopascalPerCentimeter, BaseUnits.Undefined),
			new UnitInfo<PressureGradientUnit>(PressureGradientUnit.KilopascalPerFoot, BaseUnits.Undefined),
			new UnitInfo<PressureGradientUnit>(PressureGradientUnit.KilopascalPerMeter, BaseUnits.Undefined),
			new UnitInfo<PressureGradientUnit>(PressureGradientUnit.MegapascalPerMeter, BaseUnits.Undefined),
			new UnitInfo<PressureGradientUnit>(PressureGradientUnit.PascalPerFoot, BaseUnits.Undefined),
			new UnitInfo<PressureGradientUnit>(PressureGradientUnit.PascalPerMeter, BaseUnits.Undefined),
			new UnitInfo<PressureGradientUnit>(PressureGradientUnit.PoundForcePerBarrel, BaseUnits.Undefined),
			new UnitInfo<PressureGradientUnit>(PressureGradientUnit.PoundForcePerCubicFoot, BaseUnits.Undefined),
			new UnitInfo<PressureGradientUnit>(PressureGradientUnit.PoundForcePerCubicInch, BaseUnits.Undefined),
			new UnitInfo<PressureGradientUnit>(PressureGradientUnit.PoundForcePerGallon, BaseUnits.Undefined),
			new UnitInfo<PressureGradientUnit>(PressureGradientUnit.PoundForcePerSquareInchPerFoot, BaseUnits.Undefined),
			new UnitInfo<PressureGradientUnit>(PressureGradientUnit.PoundForcePerSquareInchPerMeter, BaseUnits.Undefined),
			new UnitInfo<PressureGradientUnit>(PressureGradientUnit.PoundPerCubicFootEq, BaseUnits.Undefined),
			new UnitInfo<PressureGradientUnit>(PressureGradientUnit.PoundPerCubicInchEq, BaseUnits.Undefined),
			new UnitInfo<PressureGradientUnit>(PressureGradientUnit.TonPerCubicMeterEq, BaseUnits.Undefined),
		}, BaseUnit, Zero, BaseDimensions);
		}

		/// <summary>
		///     Creates the quantity with the given numeric value and unit.
		/// </summary>
		public PressureGradient(double value, PressureGradientUnit unit)
		{
			// Undefined has no conversion factor in either switch below, so it is refused at
			// creation instead of failing later in a conversion.
			if(unit == PressureGradientUnit.Undefined)
				throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

			// Rejects NaN and infinities, so every instance holds a finite number. Arithmetic
			// results also pass through here, so an overflow to infinity or a division by zero
			// throws instead of producing a bad quantity.
			_value = Guard.EnsureValidNumber(value, nameof(value));
			_unit = unit;
		}

		/// <summary>
		///     Creates the quantity with a value in the specified <see cref="UnitSystem"/>.
		/// </summary>
		public PressureGradient(double value, UnitSystem unitSystem)
		{
			// A null system is rejected before any lookup so the caller gets ArgumentNullException
			// rather than a NullReferenceException.
			if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

			// Only the first matching unit is used when several share the same base units.
			var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

			_value = Guard.EnsureValidNumber(value, nameof(value));
			// Throws when no unit matches the system's base units, which is always the case for
			// the unit infos registered above.
			_unit = units != null ? units.Value : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
		}

		/// <summary>
		/// The <see cref="QuantityInfo{TUnitType}"/> for this quantity.
		/// </summary>
		/// <remarks>
		/// Dynamically creates an instance based on the dynamically set <see cref="Unit"/> in this instance.
		/// This method is convenient for accessing instance members in an object-oriented manner, as opposed to using the
		/// static <see cref="PressureGradient.Info"/> object.
		/// </remarks>
		public QuantityInfo<PressureGradientUnit> QuantityInfo => Info;
		/// <summary>
		/// The <see cref="QuantityInfo{TUnitType}"/> for this quantity.
		/// </summary>
		/// <remarks>
		/// Dynamically creates an instance based on the dynamically set <see cref="Unit"/> in this instance.
		/// This method is convenient for accessing instance members in an object-oriented manner, as opposed to using the
		/// static <see cref="PressureGradient.Info"/> object.
		/// </remarks>
		QuantityInfo IQuantity.QuantityInfo => Info;

		/// <summary>
		/// The <see cref="QuantityInfo{TUnitType}"/> for quantities of this type.
		/// </summary>
		public static QuantityInfo<PressureGradientUnit> Info { get; }

		/// <summary>
		///     The <see cref="BaseDimensions" /> for this unit.
		/// </summary>
		/// <remarks>
		/// The dimensions of this quantity will depend on the unit it was constructed with, or if <see cref="PressureGradient.As(PressureGradientUnit)"/>
		/// was used to change the underlying value and unit to convert from.
		/// This property will always be from the point of view of the current underlying unit.
		/// </remarks>
		public static BaseDimensions BaseDimensions { get; }

		/// <summary>
		///     The base unit of PressureGradient, which is PascalPerMeter. All conversions go via this value.
		/// </summary>
		public static PressureGradientUnit BaseUnit { get; }

		/// <summary>
		/// Represents the largest possible value of PressureGradient
		/// </summary>
		[Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static PressureGradient MaxValue { get; }

		/// <summary>
		/// Represents the smallest possible value of PressureGradient
		/// </summary>
		[Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static PressureGradient MinValue { get; }

		/// <summary>
		///     The <see cref="QuantityType" /> of this quantity.
		/// </summary>
		[Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
		public static QuantityType QuantityType { get; }

		/// <summary>
		///     All units of measurement for the PressureGradient quantity.
		/// </summary>
		public static PressureGradientUnit[] Units { get; }

		/// <summary>
		///     An instance of PressureGradient representing the amount zero.
		/// </summary>
		/// <remarks>
		///     The actual unit of measurement is undefined and meaningless,
		///     so do not use this instance in calculations with different instances.
		/// </remarks>
		public static PressureGradient Zero { get; }
		/// <summary>
		///     The numeric value this quantity was constructed with.
		/// </summary>
		public double Value => _value;

		/// <summary>
		///     The unit this quantity was constructed with -OR- <see cref="BaseUnit" /> if default ctor was used.
		/// </summary>
		Enum IQuantity.Unit => Unit;

		/// <summary>
		///     The unit this quantity was constructed with -OR- <see cref="BaseUnit" /> if default ctor was used.
		/// </summary>
		public PressureGradientUnit Unit => _unit.GetValueOrDefault(BaseUnit);
		/// <summary>
		///     The <see cref="QuantityType" /> of this quantity.
		/// </summary>
		public QuantityType Type => QuantityType.Undefined;

		/// <summary>
		///     The <see cref="BaseDimensions" /> of this quantity.
		/// </summary>
		public BaseDimensions Dimensions => BaseDimensions;

		#region Conversion Properties

		/// <summary>
		///     Get PressureGradient in BarsPerMeter.
		/// </summary>
		public double BarsPerMeter => As(PressureGradientUnit.BarPerMeter);

		/// <summary>
		///     Get PressureGradient in DynesPerCubicCentimeter.
		/// </summary>
		public double DynesPerCubicCentimeter => As(PressureGradientUnit.DynePerCubicCentimeter);

		/// <summary>
		///     Get PressureGradient in GramsPerCubicCentimeter.
		/// </summary>
		public double GramsPerCubicCentimeter => As(PressureGradientUnit.GramPerCubicCentimeter);

		/// <summary>
		///     Get PressureGradient in GramsPerCubicCentimeterEq.
		/// </summary>
		public double GramsPerCubicCentimeterEq => As(PressureGradientUnit.GramPerCubicCentimeterEq);

		/// <summary>
		///     Get PressureGradient in KilogramForcesPerCubicMeter.
		/// </summary>
		public double KilogramForcesPerCubicMeter => As(PressureGradientUnit.KilogramForcePerCubicMeter);

		/// <summary>
		///     Get PressureGradient in KilogramsPerCubicMeterEq.
		/// </summary>
		public double KilogramsPerCubicMeterEq => As(PressureGradientUnit.KilogramPerCubicMeterEq);

		/// <summary>
		///     Get PressureGradient in KilogramsPerSquareCentimeterPerFootEq.
		/// </summary>
		public double KilogramsPerSquareCentimeterPerFootEq => As(PressureGradientUnit.KilogramPerSquareCentimeterPerFootEq);

		/// <summary>
		///     Get PressureGradient in KilogramsPerSquareCentimeterPerMeterEq.
		/// </summary>
		public double KilogramsPerSquareCentimeterPerMeterEq => As(PressureGradientUnit.KilogramPerSquareCentimeterPerMeterEq);

		/// <summary>
		///     Get PressureGradient in KilopascalsPerCentimeter.
		/// </summary>
		public double KilopascalsPerCentimeter => As(PressureGradientUnit.KilopascalPerCentimeter);

		/// <summary>
		///     Get PressureGradient in KilopascalsPerFoot.
		/// </summary>
		public double KilopascalsPerFoot => As(PressureGradientUnit.KilopascalPerFoot);

		/// <summary>
		///     Get PressureGradient in KilopascalsPerMeter.
		/// </summary>
		public double KilopascalsPerMeter => As(PressureGradientUnit.KilopascalPerMeter);

		/// <summary>
		///     Get PressureGradient in MegapascalsPerMeter.
		/// </summary>
		public double MegapascalsPerMeter => As(PressureGradientUnit.MegapascalPerMeter);

		/// <summary>
		///     Get PressureGradient in PascalsPerFoot.
		/// </summary>
		public double PascalsPerFoot => As(PressureGradientUnit.PascalPerFoot);

		/// <summary>
		///     Get PressureGradient in PascalsPerMeter.
		/// </summary>
		public double PascalsPerMeter => As(PressureGradientUnit.PascalPerMeter);

		/// <summary>
		///     Get PressureGradient in PoundForcesPerBarrel.
		/// </summary>
		public double PoundForcesPerBarrel => As(PressureGradientUnit.PoundForcePerBarrel);

		/// <summary>
		///     Get PressureGradient in PoundForcesPerCubicFoot.
		/// </summary>
		public double PoundForcesPerCubicFoot => As(PressureGradientUnit.PoundForcePerCubicFoot);

		/// <summary>
		///     Get PressureGradient in PoundForcesPerCubicInch.
		/// </summary>
		public double PoundForcesPerCubicInch => As(PressureGradientUnit.PoundForcePerCubicInch);

		/// <summary>
		///     Get PressureGradient in PoundForcesPerGallon.
		/// </summary>
		public double PoundForcesPerGallon => As(PressureGradientUnit.PoundForcePerGallon);

		/// <summary>
		///     Get PressureGradient in PoundForcesPerSquareInchPerFoot.
		/// </summary>
		public double PoundForcesPerSquareInchPerFoot => As(PressureGradientUnit.PoundForcePerSquareInchPerFoot);

		/// <summary>
		///     Get PressureGradient in PoundForcesPerSquareInchPerMeter.
		/// </summary>
		public double PoundForcesPerSquareInchPerMeter => As(PressureGradientUnit.PoundForcePerSquareInchPerMeter);

		/// <summary>
		///     Get PressureGradient in PoundsPerCubicFootEq.
		/// </summary>
		public double PoundsPerCubicFootEq => As(PressureGradientUnit.PoundPerCubicFootEq);

		/// <summary>
		///     Get PressureGradient in PoundsPerCubicInchEq.
		/// </summary>
		public double PoundsPerCubicInchEq => As(PressureGradientUnit.PoundPerCubicInchEq);

		/// <summary>
		///     Get PressureGradient in TonsPerCubicMeterEq.
		/// </summary>
		public double TonsPerCubicMeterEq => As(PressureGradientUnit.TonPerCubicMeterEq);

		#endregion

		#region Static Methods

		/// <summary>
		/// Get unit abbreviation string.
		/// </summary>
		/// <param name="unit">Unit to get abbreviation for.</param>
		/// <returns>Unit abbreviation string.</returns>
		public static string GetAbbreviation(PressureGradientUnit unit)
		{
			return GetAbbreviation(unit, null);
		}

		/// <summary>
		/// Get unit abbreviation string.
		/// </summary>
		/// <param name="unit">Unit to get abbreviation for.</param>
		/// <param name="provider">Format to use for localization. Defaults to <see cref="UnitSystem.DefaultCulture" /> if null.</param>
		/// <returns>Unit abbreviation string.</returns>
		public static string GetAbbreviation(PressureGradientUnit unit, [CanBeNull] IFormatProvider provider)
		{
			return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
		}

		#endregion
		#region Static Factory Methods

		/// <summary>
		///     Get PressureGradient from BarsPerMeter.
		/// </summary>
		public static PressureGradient FromBarsPerMeter(QuantityValue barspermeter)
		{
			return new PressureGradient((double)barspermeter, PressureGradientUnit.BarPerMeter);
		}
		/// <summary>
		///     Get PressureGradient from DynesPerCubicCentimeter.
		/// </summary>
		public static PressureGradient FromDynesPerCubicCentimeter(QuantityValue dynespercubiccentimeter)
		{
			return new PressureGradient((double)dynespercubiccentimeter, PressureGradientUnit.DynePerCubicCentimeter);
		}
		/// <summary>
		///     Get PressureGradient from GramsPerCubicCentimeter.
		/// </summary>
		public static PressureGradient FromGramsPerCubicCentimeter(QuantityValue gramspercubiccentimeter)
		{
			return new PressureGradient((double)gramspercubiccentimeter, PressureGradientUnit.GramPerCubicCentimeter);
		}
		/// <summary>
		///     Get PressureGradient from GramsPerCubicCentimeterEq.
		/// </summary>
		public static PressureGradient FromGramsPerCubicCentimeterEq(QuantityValue gramspercubiccentimetereq)
		{
			return new PressureGradient((double)gramspercubiccentimetereq, PressureGradientUnit.GramPerCubicCentimeterEq);
		}
		/// <summary>
		///     Get PressureGradient from KilogramForcesPerCubicMeter.
		/// </summary>
		public static PressureGradient FromKilogramForcesPerCubicMeter(QuantityValue kilogramforcespercubicmeter)
		{
			return new PressureGradient((double)kilogramforcespercubicmeter, PressureGradientUnit.KilogramForcePerCubicMeter);
		}
		/// <summary>
		///     Get PressureGradient from KilogramsPerCubicMeterEq.
		/// </summary>
		public static PressureGradient FromKilogramsPerCubicMeterEq(QuantityValue kilogramspercubicmetereq)
		{
			return new PressureGradient((double)kilogramspercubicmetereq, PressureGradientUnit.KilogramPerCubicMeterEq);
		}
		/// <summary>
		///     Get PressureGradient from KilogramsPerSquareCentimeterPerFootEq.
		/// </summary>
		public static PressureGradient FromKilogramsPerSquareCentimeterPerFootEq(QuantityValue kilogramspersquarecentimeterperfooteq)
		{
			return new PressureGradient((double)kilogramspersquarecentimeterperfooteq, PressureGradientUnit.KilogramPerSquareCentimeterPerFootEq);
		}
		/// <summary>
		///     Get PressureGradient from KilogramsPerSquareCentimeterPerMeterEq.
		/// </summary>
		public static PressureGradient FromKilogramsPerSquareCentimeterPerMeterEq(QuantityValue kilogramspersquarecentimeterpermetereq)
		{
			return new PressureGradient((double)kilogramspersquarecentimeterpermetereq, PressureGradientUnit.KilogramPerSquareCentimeterPerMeterEq);
		}
		/// <summary>
		///     Get PressureGradient from KilopascalsPerCentimeter.
		/// </summary>
		public static PressureGradient FromKilopascalsPerCentimeter(QuantityValue kilopascalspercentimeter)
		{
			return new PressureGradient((double)kilopascalspercentimeter, PressureGradientUnit.KilopascalPerCentimeter);
		}
		/// <summary>
		///     Get PressureGradient from KilopascalsPerFoot.
		/// </summary>
		public static PressureGradient FromKilopascalsPerFoot(QuantityValue kilopascalsperfoot)
		{
			return new PressureGradient((double)kilopascalsperfoot, PressureGradientUnit.KilopascalPerFoot);
		}
		/// <summary>
		///     Get PressureGradient from KilopascalsPerMeter.
		/// </summary>
		public static PressureGradient FromKilopascalsPerMeter(QuantityValue kilopascalspermeter)
		{
			return new PressureGradient((double)kilopascalspermeter, PressureGradientUnit.KilopascalPerMeter);
		}
		/// <summary>
		///     Get PressureGradient from MegapascalsPerMeter.
		/// </summary>
		public static PressureGradient FromMegapascalsPerMeter(QuantityValue megapascalspermeter)
		{
			return new PressureGradient((double)megapascalspermeter, PressureGradientUnit.MegapascalPerMeter);
		}
		/// <summary>
		///     Get PressureGradient from PascalsPerFoot.
		/// </summary>
		public static PressureGradient FromPascalsPerFoot(QuantityValue pascalsperfoot)
		{
			return new PressureGradient((double)pascalsperfoot, PressureGradientUnit.PascalPerFoot);
		}
		/// <summary>
		///     Get PressureGradient from PascalsPerMeter.
		/// </summary>
		public static PressureGradient FromPascalsPerMeter(QuantityValue pascalspermeter)
		{
			return new PressureGradient((double)pascalspermeter, PressureGradientUnit.PascalPerMeter);
		}
		/// <summary>
		///     Get PressureGradient from PoundForcesPerBarrel.
		/// </summary>
		public static PressureGradient FromPoundForcesPerBarrel(QuantityValue poundforcesperbarrel)
		{
			return new PressureGradient((double)poundforcesperbarrel, PressureGradientUnit.PoundForcePerBarrel);
		}
		/// <summary>
		///     Get PressureGradient from PoundForcesPerCubicFoot.
		/// </summary>
		public static PressureGradient FromPoundForcesPerCubicFoot(QuantityValue poundforcespercubicfoot)
		{
			return new PressureGradient((double)poundforcespercubicfoot, PressureGradientUnit.PoundForcePerCubicFoot);
		}
		/// <summary>
		///     Get PressureGradient from PoundForcesPerCubicInch.
		/// </summary>
		public static PressureGradient FromPoundForcesPerCubicInch(QuantityValue poundforcespercubicinch)
		{
			return new PressureGradient((double)poundforcespercubicinch, PressureGradientUnit.PoundForcePerCubicInch);
		}
		/// <summary>
		///     Get PressureGradient from PoundForcesPerGallon.
		/// </summary>
		public static PressureGradient FromPoundForcesPerGallon(QuantityValue poundforcespergallon)
		{
			return new PressureGradient((double)poundforcespergallon, PressureGradientUnit.PoundForcePerGallon);
		}
		/// <summary>
		///     Get PressureGradient from PoundForcesPerSquareInchPerFoot.
		/// </summary>
		public static PressureGradient FromPoundForcesPerSquareInchPerFoot(QuantityValue poundforcespersquareinchperfoot)
		{
			return new PressureGradient((double)poundforcespersquareinchperfoot, PressureGradientUnit.PoundForcePerSquareInchPerFoot);
		}
		/// <summary>
		///     Get PressureGradient from PoundForcesPerSquareInchPerMeter.
		/// </summary>
		public static PressureGradient FromPoundForcesPerSquareInchPerMeter(QuantityValue poundforcespersquareinchpermeter)
		{
			return new PressureGradient((double)poundforcespersquareinchpermeter, PressureGradientUnit.PoundForcePerSquareInchPerMeter);
		}
		/// <summary>
		///     Get PressureGradient from PoundsPerCubicFootEq.
		/// </summary>
		public static PressureGradient FromPoundsPerCubicFootEq(QuantityValue poundspercubicfooteq)
		{
			return new PressureGradient((double)poundspercubicfooteq, PressureGradientUnit.PoundPerCubicFootEq);
		}
		/// <summary>
		///     Get PressureGradient from PoundsPerCubicInchEq.
		/// </summary>
		public static PressureGradient FromPoundsPerCubicInchEq(QuantityValue poundspercubicincheq)
		{
			return new PressureGradient((double)poundspercubicincheq, PressureGradientUnit.PoundPerCubicInchEq);
		}
		/// <summary>
		///     Get PressureGradient from TonsPerCubicMeterEq.
		/// </summary>
		public static PressureGradient FromTonsPerCubicMeterEq(QuantityValue tonspercubicmetereq)
		{
			return new PressureGradient((double)tonspercubicmetereq, PressureGradientUnit.TonPerCubicMeterEq);
		}

		/// <summary>
		///     Dynamically convert from value and unit enum <see cref="PressureGradientUnit" /> to
		///     <see cref="PressureGradient" />.
		/// </summary>
		/// <param name="value">Value to convert from.</param>
		/// <param name="fromUnit">Unit to convert from.</param>
		/// <returns>PressureGradient unit value.</returns>
		public static PressureGradient From(QuantityValue value, PressureGradientUnit fromUnit)
		{
			return new PressureGradient((double)value, fromUnit);
		}

		#endregion
		#region Static Parse Methods

		/// <summary>
		///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
		/// </summary>
		///
		/// <example>
		///     Length.Parse("5.5 m");
		///     <code>
		/// Length.Parse("5.5 m", new CultureInfo("en-US"));
		/// </code>
		/// </example>
		///
		/// <param name="str">     String to parse. Typically in the form: {number} {unit} </param>
		/// <param name="provider">
		///     Format to use when parsing number and unit. Defaults to
		///     <see cref="UnitSystem.DefaultCulture" /> if null.
		/// </param>
		///
		/// <returns>The parsed Length. </returns>
		public static PressureGradient Parse(string str, [CanBeNull] IFormatProvider provider)
		{
			return QuantityParser.Default.Parse<PressureGradient, PressureGradientUnit>(
				str,
				provider,
				From);
		}

		/// <summary>
		///     Parse a unit string.
		/// </summary>
		/// <param name="str">     String to parse. </param>
		/// <param name="provider">
		///     Format to use when parsing number and unit. Defaults to
		///     <see cref="UnitSystem.DefaultCulture" /> if null.
		/// </param>
		/// <returns>The parsed unit. </returns>
		public static PressureGradientUnit ParseUnit(string str, [CanBeNull] IFormatProvider provider)
		{
			return UnitParser.Default.Parse<PressureGradientUnit>(str, provider);
		}

		/// <summary>
		/// Parse a unit string.
		/// </summary>
		///
		/// <example>
		///     Length.ParseUnit("m", new CultureInfo("en-US"));
		/// </example>
		///
		/// <param name="str">     String to parse. </param>
		/// <returns>The parsed unit. </returns>
		public static PressureGradientUnit ParseUnit(string str)
		{
			return ParseUnit(str, null);
		}

		/// <summary>
		///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
		/// </summary>
		/// <param name="str">    String to parse. </param>
		/// <returns>The parsed Length.</returns>
		public static PressureGradient Parse(string str)
		{
			return Parse(str, null);
		}

		/// <summary>
		///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
		/// </summary>
		///
		/// <example>
		///     Length.TryParse("5.5 m", new CultureInfo("en-US"), out length);
		/// </example>
		///
		/// <param name="str">     String to parse. Typically in the form: {number} {unit} </param>
		/// <param name="provider">
		///     Format to use when parsing number and unit. Defaults to
		///     <see cref="UnitSystem.DefaultCulture" /> if null.
		/// </param>
		/// <param name="result">The parsed Length.</param>
		///
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParse([CanBeNull] string str, [CanBeNull] IFormatProvider provider, out PressureGradient result)
		{
			return QuantityParser.Default.TryParse<PressureGradient, PressureGradientUnit>(
				str,
				provider,
				From,
				out result);
		}

		/// <summary>
		/// Try to parse a unit string.
		/// </summary>
		///
		/// <param name="str">     String to parse. </param>
		/// <param name="provider">
		///     Format to use when parsing number and unit. Defaults to
		///     <see cref="UnitSystem.DefaultCulture" /> if null.
		/// </param>
		/// <param name="unit">The parsed unit.</param>
		///
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParseUnit(string str, IFormatProvider provider, out PressureGradientUnit unit)
		{
			return UnitParser.Default.TryParse(str, provider, out unit);
		}

		/// <summary>
		/// Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
		/// </summary>
		///
		/// <example>
		///     Length.TryParse("5.5 m", out length);
		/// </example>
		///
		/// <param name="str">    String to parse. Typically in the form: {number} {unit} </param>
		/// <param name="result">The parsed Length.</param>
		///
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParse([CanBeNull] string str, out PressureGradient result)
		{
			return TryParse(str, null, out result);
		}

		/// <summary>
		/// Try to parse a unit string.
		/// </summary>
		/// <param name="str">     String to parse. </param>
		/// <param name="unit">The parsed unit.</param>
		///
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParseUnit(string str, out PressureGradientUnit unit)
		{
			return TryParseUnit(str, null, out unit);
		}

		#endregion
		#region Arithmetic Operators

		/// <summary>Negate the value.</summary>
		public static PressureGradient operator -(PressureGradient right)
		{
			// Negation keeps the unit, so -(2 psi/ft) is -2 psi/ft.
			return new PressureGradient(-right.Value, right.Unit);
		}

		/// <summary>Get <see cref="PressureGradient" /> from adding two <see cref="PressureGradient" />'s.</summary>
		public static PressureGradient operator +(PressureGradient left, PressureGradient right)
		{
			// The result keeps the left operand's unit; the right operand is converted into it
			// first. Example: 1 bar/m + 50000 Pa/m gives 1.5 bar/m.
			return new PressureGradient(left.Value + right.GetValueAs(left.Unit), left.Unit);
		}

		/// <summary>Get <see cref="PressureGradient" /> from subtracting two <see cref="PressureGradient" />'s.</summary>
		public static PressureGradient operator -(PressureGradient left, PressureGradient right)
		{
			// As with addition, the left operand's unit is kept.
			return new PressureGradient(left.Value - right.GetValueAs(left.Unit), left.Unit);
		}

		/// <summary>Get <see cref="PressureGradient" /> from multiplying value and <see cref="PressureGradient" />.</summary>
		public static PressureGradient operator *(double left, PressureGradient right)
		{
			return new PressureGradient(left*right.Value, right.Unit);
		}


		/// <summary>Get <see cref="PressureGradient" /> from multiplying value and <see cref="PressureGradient" />.</summary>
		public static PressureGradient operator *(PressureGradient left, double right)
		{
			return new PressureGradient(left.Value*right, left.Unit);
		}

		/// <summary>Get <see cref="PressureGradient" /> from dividing <see cref="PressureGradient" /> by value.</summary>
		public static PressureGradient operator /(PressureGradient left, double right)
		{
			// Dividing by zero yields infinity or NaN, which the constructor rejects with an
			// exception.
			return new PressureGradient(left.Value/right, left.Unit);
		}

		/// <summary>Get ratio value from dividing <see cref="PressureGradient" /> by <see cref="PressureGradient" />.</summary>
		public static double operator /(PressureGradient left, PressureGradient right)
		{
			// Both sides are brought to Pa/m, so the ratio does not depend on either unit; 2 bar/m
			// / 50000 Pa/m gives 4. A zero right side gives infinity or NaN as a plain double.
			return left.PascalsPerMeter/right.PascalsPerMeter;
		}

		#endregion

		#region Relational Operators

		/// <summary>Returns true if less or equal to.</summary>
		public static bool operator <=(PressureGradient left, PressureGradient right)
		{
			// Comparisons convert the right side into the left side's unit, so results near
			// equality can depend on rounding in that conversion.
			return left.Value <= right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if greater or equal to.</summary>
		public static bool operator >=(PressureGradient left, PressureGradient right)
		{
			return left.Value >= right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if less than.</summary>
		public static bool operator <(PressureGradient left, PressureGradient right)
		{
			return left.Value < right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if greater than.</summary>
		public static bool operator >(PressureGradient left, PressureGradient right)
		{
			return left.Value > right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if exactly equal.
		/// <para>
		/// WARNING: Due to floating-point precision errors, consider using <see cref="Equals(PressureGradient, double, ComparisonType)"/> with an acceptable loose percentage instead.
		/// </para></summary>
		public static bool operator ==(PressureGradient left, PressureGradient right)
		{
			// Exact comparison after conversion into Pa/m; values that differ only by
			// conversion rounding compare unequal.
			return left.Equals(right);
		}

		/// <summary>Returns true if not exactly equal.
		/// <para>
		/// WARNING: Due to floating-point precision errors, consider using <see cref="Equals(PressureGradient, double, ComparisonType)"/> with an acceptable loose percentage instead.	/// </para></summary>
		public static bool operator !=(PressureGradient left, PressureGradient right)
		{
			return !(left == right);
		}

		#endregion

		#region Equality / IComparable

		/// <summary>
		/// Null and other types are refused with exceptions rather than sorted, as the non-generic
		/// IComparable allows.
		/// </summary>
		public int CompareTo(object obj)
		{
			if(obj == null) throw new ArgumentNullException(nameof(obj));
			if(!(obj is PressureGradient objPressureGradient)) throw new ArgumentException("Expected type PressureGradient.", nameof(obj));
			return CompareTo(objPressureGradient);
		}

		// Method is not marked with AggressiveInlining as it is too big to provide any visible results
		public int CompareTo(PressureGradient other)
		{
			// The other value is converted into this instance's unit before comparing, so the sign
			// follows the same rule as the relational operators.
			return _value.CompareTo(other.GetValueAs(Unit));
		}

		/// <summary>
		/// Compare equality to another PressureGradient within the given absolute or relative tolerance.
		/// </summary>
		/// <param name="other">The other PressureGradient to compare to.</param>
		/// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
		/// <param name="comparisonType">The comparison type: either relative or absolute.</param>
		/// <returns>True if the current value is equal to the other value within the given tolerance; otherwise, false.</returns>
		public bool Equals(PressureGradient other, double tolerance, ComparisonType comparisonType)
		{
			// Negative tolerance is rejected up front because no pair of values could satisfy it.
			if(tolerance < 0)
				throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

			// Despite its name, this holds the value in the current unit, not in Pa/m; the other
			// side is converted to the same unit.
			double baseUnitValue = Value;
			double otherValueInSameUnits = other.As(Unit);

			return Comparison.Equals(baseUnitValue, otherValueInSameUnits, tolerance, comparisonType);
		}

		// Method is not marked with AggressiveInlining as it is too big to provide any visible results
		public override bool Equals(object obj)
		{
			// Any object that is not a PressureGradient, including null, is simply unequal.
			if(!(obj is PressureGradient objPressureGradient)) return false;
			return Equals(objPressureGradient);
		}

		/// <summary>
		/// Both values are converted into Pa/m and compared exactly.
		/// </summary>
		public bool Equals(PressureGradient other)
		{
			return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
		}

		/// <summary>
		///     Returns the hash code for this instance.
		/// </summary>
		/// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
		public override int GetHashCode()
		{
			// The hash combines the quantity name and the value converted to Pa/m, matching Equals.
			return new {Info.Name, BaseValue = GetValueInBaseUnit()}.GetHashCode();
		}

		#endregion

		#region Conversion Methods

		/// <summary>
		///     Convert to the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>Value converted to the specified unit.</returns>
		public double As(PressureGradientUnit unit)
		{
			// The same-unit shortcut returns the stored value untouched.
			if(Unit == unit)
				return Convert.ToDouble(Value);

			var converted = GetValueAs(unit);
			return Convert.ToDouble(converted);
		}

		/// <summary>
		///     Convert to the first unit found for the given <see cref="UnitSystem"/>.
		/// </summary>
		/// <returns>Value converted to the unit of the specified unit system.</returns>
		public double As(UnitSystem unitSystem)
		{
			if(unitSystem == null)
				throw new ArgumentNullException(nameof(unitSystem));

			// Only the first matching unit is used; with the unit infos registered here no match
			// is found and the next check throws.
			var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
			if(unitInfo == null)
				throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

			return As(unitInfo.Value);
		}

		/// <summary>
		/// Converts this PressureGradient to another PressureGradient with the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>A PressureGradient with the specified unit.</returns>
		public PressureGradient ToUnit(PressureGradientUnit unit)
		{
			// The converted value passes through the constructor again, so an overflow to infinity
			// during conversion throws.
			var convertedValue = GetValueAs(unit);
			return new PressureGradient(convertedValue, unit);
		}

		/// <summary>
		///     Convert to the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>Value converted to the specified unit.</returns>
		double IQuantity.As(Enum unit)
		{
			// Units of another quantity's enum are refused rather than converted.
			if(!(unit is PressureGradientUnit unitAsPressureGradientUnit))
				throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(PressureGradientUnit)} is supported.", nameof(unit));

			return As(unitAsPressureGradientUnit);
		}

		/// <summary>
		/// Converts this PressureGradient to another PressureGradient with the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>A PressureGradient with the specified unit.</returns>
		IQuantity IQuantity.ToUnit(Enum unit)
		{
			// Same type check as the non-generic As.
			if(!(unit is PressureGradientUnit unitAsPressureGradientUnit))
				throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(PressureGradientUnit)} is supported.", nameof(unit));

			return ToUnit(unitAsPressureGradientUnit);
		}

		/// <summary>
		/// Converts this PressureGradient to another PressureGradient with the first unit found for the given <see cref="UnitSystem"/>.
		/// </summary>
		/// <returns>A PressureGradient with the unit of the specified unit system.</returns>
		public PressureGradient ToUnit(UnitSystem unitSystem)
		{
			if(unitSystem == null)
				throw new ArgumentNullException(nameof(unitSystem));

			// Same lookup rule as As(UnitSystem): first match only, and ArgumentException when
			// none is found.
			var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
			if(unitInfo == null)
				throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

			return ToUnit(unitInfo.Value);
		}

		/// <inheritdoc />
		IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

		/// <summary>
		/// Converts the current value + unit to the base unit.
		/// This is typically the first step in converting from one unit to another.
		/// </summary>
		/// <returns>The value in the base unit representation.</returns>
		private double GetValueInBaseUnit()
		{
			// Each case multiplies by the unit's size in Pa/m. Example: 1 psi/ft =
			// 6894.757293168360 Pa / 0.3048 m = about 22620.6 Pa/m, and 1 g/cm3 = 9.80665e-3 N /
			// 1e-6 m3 = 9806.65 Pa/m.
			switch(Unit)
			{
				case PressureGradientUnit.BarPerMeter: return _value * 1e5d;
				// A dyne is 1e-5 N and a cubic centimetre is 1e-6 m3, so 1 dyn/cm3 = 10 Pa/m.
				case PressureGradientUnit.DynePerCubicCentimeter: return _value * 1e-5 / 1e-6;
				case PressureGradientUnit.GramPerCubicCentimeter: return _value * 9.80665e-3 / 1e-6;
				case PressureGradientUnit.GramPerCubicCentimeterEq: return _value * 9.80665e-3 / 1e-6;
				case PressureGradientUnit.KilogramForcePerCubicMeter: return _value * 9.80665;
				case PressureGradientUnit.KilogramPerCubicMeterEq: return _value * 9.80665;
				// A kilogram-force per square centimetre is 9.80665 / 1e-4 Pa, and dividing by a
				// foot of 0.3048 m gives the combined 3.048e-5 divisor; 1 unit = about 3.217e5
				// Pa/m.
				case PressureGradientUnit.KilogramPerSquareCentimeterPerFootEq: return _value * 9.80665 / 3.048e-5;
				case PressureGradientUnit.KilogramPerSquareCentimeterPerMeterEq: return _value * 9.80665 / 1e-4;
				// 1 kPa/cm = 1000 Pa / 0.01 m, hence 1e5 Pa/m.
				case PressureGradientUnit.KilopascalPerCentimeter: return _value * 1e5;
				case PressureGradientUnit.KilopascalPerFoot: return _value * 1e3 / 3.048e-1;
				case PressureGradientUnit.KilopascalPerMeter: return _value * 1e3d;
				case PressureGradientUnit.MegapascalPerMeter: return _value * 1e6d;
				case PressureGradientUnit.PascalPerFoot: return _value / 3.048e-1;
				case PressureGradientUnit.PascalPerMeter: return _value;
				// A pound-force is 4.4482216152605 N; the divisors are the volume of a barrel,
				// cubic foot, cubic inch and gallon in cubic metres. Example: 1 lbf/gal = about
				// 1175.1 Pa/m.
				case PressureGradientUnit.PoundForcePerBarrel: return _value * 4.4482216152605 / 158.987294928e-3;
				case PressureGradientUnit.PoundForcePerCubicFoot: return _value * 4.4482216152605 / 28.316846592e-3;
				case PressureGradientUnit.PoundForcePerCubicInch: return _value * 4.4482216152605 / 16.387064e-6;
				case PressureGradientUnit.PoundForcePerGallon: return _value * 4.4482216152605 / 3.785411784e-3;
				case PressureGradientUnit.PoundForcePerSquareInchPerFoot: return _value * 6.894757293168360e3 / 3.048e-1;
				case PressureGradientUnit.PoundForcePerSquareInchPerMeter: return _value * 6.894757293168360e3;
				// The Eq density units share the force-per-volume factors of their PoundForce
				// counterparts, so both names convert identically.
				case PressureGradientUnit.PoundPerCubicFootEq: return _value * 4.4482216152605 / 28.316846592e-3;
				case PressureGradientUnit.PoundPerCubicInchEq: return _value * 4.4482216152605 / 16.387064e-6;
				// 1 t/m3 = 1000 kg x 9.80665 N/kg per cubic metre = 9806.65 Pa/m.
				case PressureGradientUnit.TonPerCubicMeterEq: return _value * 9806.65;
				// Reached only for a unit added to the enum without a factor here; Undefined
				// cannot occur because the constructor refuses it.
				default:
					throw new NotImplementedException($"Can not convert {Unit} to base units.");
			}
		}

		/// <summary>
		/// The result is always in Pa/m regardless of the unit this instance holds.
		/// </summary>
		internal PressureGradient ToBaseUnit()
		{
			var baseUnitValue = GetValueInBaseUnit();
			return new PressureGradient(baseUnitValue, BaseUnit);
		}

		/// <summary>
		/// Every conversion goes through Pa/m: first the value is brought to the base unit, then
		/// divided by the target unit's size. Each case here must stay the exact inverse of the
		/// matching case in GetValueInBaseUnit.
		/// </summary>
		private double GetValueAs(PressureGradientUnit unit)
		{
			// Returning the stored value for the same unit avoids the round trip through Pa/m and
			// the rounding it would add.
			if(Unit == unit)
				return _value;

			var baseUnitValue = GetValueInBaseUnit();

			switch(unit)
			{
					case PressureGradientUnit.BarPerMeter: return baseUnitValue / 1e5d;
					case PressureGradientUnit.DynePerCubicCentimeter: return baseUnitValue / 1e-5 * 1e-6;
					case PressureGradientUnit.GramPerCubicCentimeter: return baseUnitValue / 9.80665e-3 * 1e-6;
					case PressureGradientUnit.GramPerCubicCentimeterEq: return baseUnitValue / 9.80665e-3 * 1e-6;
					case PressureGradientUnit.KilogramForcePerCubicMeter: return baseUnitValue / 9.80665;
					case PressureGradientUnit.KilogramPerCubicMeterEq: return baseUnitValue / 9.80665;
					case PressureGradientUnit.KilogramPerSquareCentimeterPerFootEq: return baseUnitValue / 9.80665 * 3.048e-5;
					case PressureGradientUnit.KilogramPerSquareCentimeterPerMeterEq: return baseUnitValue / 9.80665 * 1e-4;
					case PressureGradientUnit.KilopascalPerCentimeter: return baseUnitValue / 1e5;
					case PressureGradientUnit.KilopascalPerFoot: return baseUnitValue / 1e3 * 3.048e-1;
					case PressureGradientUnit.KilopascalPerMeter: return baseUnitValue / 1e3d;
					case PressureGradientUnit.MegapascalPerMeter: return baseUnitValue / 1e6d;
					// Going from Pa/m to Pa/ft multiplies by 0.3048; for example 1000 Pa/m gives
					// 304.8 Pa/ft.
					case PressureGradientUnit.PascalPerFoot: return baseUnitValue * 3.048e-1;
					case PressureGradientUnit.PascalPerMeter: return baseUnitValue;
					case PressureGradientUnit.PoundForcePerBarrel: return baseUnitValue / 4.4482216152605 * 158.987294928e-3;
					case PressureGradientUnit.PoundForcePerCubicFoot: return baseUnitValue / 4.4482216152605 * 28.316846592e-3;
					case PressureGradientUnit.PoundForcePerCubicInch: return baseUnitValue / 4.4482216152605 * 16.387064e-6;
					case PressureGradientUnit.PoundForcePerGallon: return baseUnitValue / 4.4482216152605 * 3.785411784e-3;
					// Example: 22620.6 Pa/m / 6894.757 x 0.3048 gives about 1 psi/ft.
					case PressureGradientUnit.PoundForcePerSquareInchPerFoot: return baseUnitValue / 6.894757293168360e3 * 3.048e-1;
					case PressureGradientUnit.PoundForcePerSquareInchPerMeter: return baseUnitValue / 6.894757293168360e3;
					case PressureGradientUnit.PoundPerCubicFootEq: return baseUnitValue / 4.4482216152605 * 28.316846592e-3;
					case PressureGradientUnit.PoundPerCubicInchEq: return baseUnitValue / 4.4482216152605 * 16.387064e-6;
					case PressureGradientUnit.TonPerCubicMeterEq: return baseUnitValue / 9806.65;
				// Reached only for a target unit missing from this switch.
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
			// "g" is applied with the current UI culture through the string overload.
			return ToString("g");
		}

		/// <summary>
		///     Get string representation of value and unit. The number of significant digits shown depends on the unit's
		///     <see cref="UnitInfo.DefaultSignificantDigits" />.
		/// </summary>
		/// <param name="provider">
		///     Format to use for localization and number formatting. Defaults to
		///     <see cref="UnitSystem.DefaultCulture" /> if null.
		/// </param>
		/// <returns>String representation.</returns>
		public string ToString(IFormatProvider provider)
		{
		    return ToString("g", provider);
		}

		[Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
		public string ToString([CanBeNull] IFormatProvider provider, int significantDigitsAfterRadix)
		{
			// The format string is derived from the value itself and the requested digit count.
			string format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
			return ToString(provider, format);
		}

		[Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
		public string ToString(IFormatProvider provider, string format, params object[] args)
		{
			if(format == null) throw new ArgumentNullException(nameof(format));
			if(args == null) throw new ArgumentNullException(nameof(args));

			// A null provider falls back to the current UI culture here, not to the default
			// culture named in the other overloads.
			provider = provider ?? CultureInfo.CurrentUICulture;
			double value = Convert.ToDouble(Value);
			object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
			return string.Format(provider, format, formatArgs);
		}

		/// <summary>
		/// Get string representation of value and unit with unit abbreviation.
		/// </summary>
		/// <param name="format">String format to use. See the Remarks section below for
		/// valid values, under the <em>format</em> overload.</param>
		/// <returns>String representation of the value in this unit using the current culture.</returns>
		/// <remarks>
		/// <para>
		/// The <em>format</em> parameter can be any of these values:
		/// </para>
		/// <list type="table">
		/// <listheader>
		/// <term><paramref name="format"/></term>
		/// <term>Return value</term>
		/// </listheader>
		/// <item>
		/// <term>null</term>
		/// <term><c>ToString("g").</c></term></item>
		/// <item>
		/// <term>"",</term>
		/// <term><c>ToString()</c></term></item>
		/// <item>
		/// <term>"s<em>n</em>"</term>
		/// <term><em>n</em> significant digits after the radix (NO unit conversion).</term></item>
		/// <item>
		/// <term>"g"</term>
		/// <term>General format uses <em>pretty print</em> and seamless unit conversion to most significant unit. Short unit names (e.g, "m"). Uses <see cref="UnitSystem.DefaultCulture"/>.</term></item>
		/// <item>
		/// <term>"g<em>n</em>"</term>
		/// <term>General format with <em>n</em> significant digits after the radix (NO unit conversion).</term></item>
		/// <item>
		/// <term>"l"</term>
		/// <term>Short localized unit names (e.g. "m"), seamless unit conversion to most significant unit and "pretty print" (ASCII approximation for exponents and operators). Aimed at end users.</term></item>
		/// <item>
		/// <term>"l<em>n</em>"</term>
		/// <term>Localized with <em>n</em> significant digits after the radix (NO unit conversion), seamless unit conversion to most significant unit and "pretty print" (ASCII approximation for exponents and operators). Aimed at end users.</term></item>
		/// <item>
		/// <term>"L"</term>
		/// <term>Long localized names (e.g. "meters"), seamless unit conversion to most significant unit and "pretty print" (ASCII approximation for exponents and operators). Aimed at end users.</term></item>
		/// <item>
		/// <term>"L<em>n</em>"</term>
		/// <term>Long localized names with <em>n</em> significant digits after the radix (NO unit conversion), seamless unit conversion to most significant unit and "pretty print" (ASCII approximation for exponents and operators). Aimed at end users.</term></item>
		/// <item>
		/// <term>any other string in <paramref name="format"/></term>
		/// <term>Passed on as-is to <see cref="double.ToString(String)"/>, unit conversion respects <see cref="CultureInfo.CurrentUICulture"/>.</term></item>
		/// </list>
		/// </remarks>
		public string ToString(string format)
		{
			// The current UI culture is passed explicitly, so the output changes with the thread's
			// UI culture.
			return ToString(format, CultureInfo.CurrentUICulture);
		}

		/// <summary>
		/// Get string representation of value and unit with unit abbreviation.
		/// </summary>
		///
		/// <example>
		///   quantity.ToString("s1", new CultureInfo("fr-FR"));
		/// </example>
		///
		/// <param name="format">       String format to use. See the Remarks section below for
		///                             valid values, under the <em>format</em> overload.</param>
		/// <param name="provider">     Format to use for localization and number formatting. Defaults to <see cref="UnitSystem.DefaultCulture"/> if null.
		///                             The specified format is applied to all three components of the tuple, namely value, unit abbreviation and power postfix.
		/// </param>
		/// <returns>String representation of the value in this unit using the current culture.</returns>
		/// <remarks>
		/// <para>
		/// The <em>format</em> parameter can be any of these values:
		/// </para>
		/// <list type="table">
		/// <listheader>
		/// <term><paramref name="format"/></term>
		/// <term>Return value</term>
		/// </listheader>
		/// <item>
		/// <term>null</term>
		/// <term><c>ToString("g").</c></term></item>
		/// <item>
		/// <term>"",</term>
		/// <term><c>ToString()</c></term></item>
		/// <item>
		/// <term>"s<em>n</em>"</term>
		/// <term><em>n</em> significant digits after the radix (NO unit conversion).</term></item>
		/// <item>
		/// <term>"g"</term>
		/// <term>General format uses <em>pretty print</em> and seamless unit conversion to most significant unit. Short unit names (e.g, "m"). Uses <see cref="UnitSystem.DefaultCulture"/>.</term></item>
		/// <item>
		/// <term>"g<em>n</em>"</term>
		/// <term>General format with <em>n</em> significant digits after the radix (NO unit conversion).</term></item>
		/// <item>
		/// <term>"l"</term>
		/// <term>Short localized unit names (e.g. "m"), seamless unit conversion to most significant unit and "pretty print" (ASCII approximation for exponents and operators). Aimed at end users.</term></item>
		/// <item>
		/// <term>"l<em>n</em>"</term>
		/// <term>Localized with <em>n</em> significant digits after the radix (NO unit conversion), seamless unit conversion to most significant unit and "pretty print" (ASCII approximation for exponents and operators). Aimed at end users.</term></item>
		/// <item>
		/// <term>"L"</term>
		/// <term>Long localized names (e.g. "meters"), seamless unit conversion to most significant unit and "pretty print" (ASCII approximation for exponents and operators). Aimed at end users.</term></item>
		/// <item>
		/// <term>"L<em>n</em>"</term>
		/// <term>Long localized names with <em>n</em> significant digits after the radix (NO unit conversion), seamless unit conversion to most significant unit and "pretty print" (ASCII approximation for exponents and operators). Aimed at end users.</term></item>
		/// <item>
		/// <term>any other string in <paramref name="format"/></term>
		/// <term>Passed on as-is to <see cref="double.ToString(String)"/>, unit conversion respects <see cref="CultureInfo.CurrentUICulture"/>.</term></item>
		/// </list>
		/// </remarks>
		public string ToString(string format, IFormatProvider provider)
		{
			// Formatting and unit abbreviation lookup are handed to the library formatter with
			// this instance as is.
			return QuantityFormatter.Format<PressureGradientUnit>(this, format, provider);
		}

		#endregion

		#region IConvertible Members

		/// <inheritdoc/>
		TypeCode IConvertible.GetTypeCode()
		{
			// Object signals that this is not a primitive type, so callers must go through the To
			// methods or ToType.
			return TypeCode.Object;
		}

		/// <inheritdoc/>
		bool IConvertible.ToBoolean(IFormatProvider provider) =>
			throw new InvalidCastException($"Converting {typeof(PressureGradient)} to bool is not supported.");

		/// <inheritdoc/>
		byte IConvertible.ToByte(IFormatProvider provider)
		{
			// The numeric conversions use the stored value in its own unit, not Pa/m. Values out
			// of range for the target type throw OverflowException, and non-integer values are
			// rounded by Convert.
			return Convert.ToByte(_value);
		}

		/// <inheritdoc/>
		char IConvertible.ToChar(IFormatProvider provider) =>
			throw new InvalidCastException($"Converting {typeof(PressureGradient)} to char is not supported.");

		/// <inheritdoc/>
		DateTime IConvertible.ToDateTime(IFormatProvider provider) =>
			throw new InvalidCastException($"Converting {typeof(PressureGradient)} to DateTime is not supported.");

		/// <inheritdoc/>
		decimal IConvertible.ToDecimal(IFormatProvider provider)
		{
			// Converting the stored double to decimal throws OverflowException for magnitudes
			// beyond decimal's range.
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
			// Large values may lose precision or become infinity when narrowed to float.
			return Convert.ToSingle(_value);
		}

		/// <inheritdoc/>
		string IConvertible.ToString(IFormatProvider provider)
		{
			// Same output as ToString(IFormatProvider).
			return ToString("g", provider);
		}

		/// <inheritdoc/>
		object IConvertible.ToType(Type conversionType, IFormatProvider provider)
		{
			// Only this type and its own metadata types are supported; any other target type
			// throws InvalidCastException.
			if(conversionType == typeof(PressureGradient))
				return this;
			else if(conversionType == typeof(PressureGradientUnit))
				return Unit;
			else if(conversionType == typeof(QuantityType))
				return QuantityType;
			else if(conversionType == typeof(QuantityInfo))
				return Info;
			else if(conversionType == typeof(BaseDimensions))
				return BaseDimensions;
			else
				throw new InvalidCastException($"Converting {typeof(PressureGradient)} to {conversionType} is not supported.");
		}

		/// <inheritdoc/>
		ushort IConvertible.ToUInt16(IFormatProvider provider)
		{
			// Negative stored values throw OverflowException for the unsigned targets.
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

		/// <summary>
		/// Converts this PressureGradient to another PressureGradient with the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>A PressureGradient with the specified unit.</returns>
		IQuantity<PressureGradientUnit> IQuantity<PressureGradientUnit>.ToUnit(PressureGradientUnit unit) => ToUnit(unit);

		/// <inheritdoc />
		IQuantity<PressureGradientUnit> IQuantity<PressureGradientUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);
		#endregion
	}
}
