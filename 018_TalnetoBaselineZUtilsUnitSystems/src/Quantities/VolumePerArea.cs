using System;
using System.Globalization;
using System.Linq;
using JetBrains.Annotations;
using UnitsNet;
using UnitsNet.InternalHelpers;
using Talneto.BaselineZ.Utils.UnitSystems.Units;

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    ///     Volume per area.
    /// </summary>
    public struct VolumePerArea : IQuantity<UnitSystems.Units.VolumePerAreaUnit>, IQuantity, IFormattable, IEquatable<VolumePerArea>, IComparable, IComparable<VolumePerArea>, IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <c>null</c> if base unit.
        /// </summary>
        [CanBeNull] private readonly UnitSystems.Units.VolumePerAreaUnit? _unit;

        static VolumePerArea()
        {
            // BaseUnit must be set first, because MaxValue, MinValue and Zero below are built in
            // it, and Info takes Zero and BaseDimensions, so those must be set before Info.
            BaseUnit = UnitSystems.Units.VolumePerAreaUnit.Meter;
            MaxValue = new VolumePerArea(double.MaxValue, BaseUnit);
            MinValue = new VolumePerArea(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // Undefined is left out so that Units lists only the units a quantity can actually be
            // built with; the constructor rejects Undefined.
            Units = Enum.GetValues(typeof(UnitSystems.Units.VolumePerAreaUnit)).Cast<UnitSystems.Units.VolumePerAreaUnit>().Except(new UnitSystems.Units.VolumePerAreaUnit[]{ UnitSystems.Units.VolumePerAreaUnit.Undefined }).ToArray();
            Zero = new VolumePerArea(0, BaseUnit);
            // Volume divided by area reduces to a length, so the only non-zero exponent is the
            // first (length) one.
            BaseDimensions = new BaseDimensions(1, 0, 0, 0, 0, 0, 0);
            // Every unit is registered with BaseUnits.Undefined, so lookups by unit system depend
            // on what GetUnitInfosFor returns for that; the UnitSystem overloads throw when it
            // finds nothing.
            Info = new QuantityInfo<VolumePerAreaUnit>("VolumePerArea",
                new UnitInfo<VolumePerAreaUnit>[] {
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.BillionCubicFeetPerAcre, BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.BillionCubicFeetPerHundredAcres, BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.BillionCubicFeetPerSection, BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.Centimeter, BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.CubicFootPerSquareFoot, BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.CubicMeterPerSquareMeter, BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.Foot, BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.Inch, BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.Meter, BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.MillionBarrelsPerAcre, BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.MillionBarrelsPerSection, BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.MillionBarrelsPerSquareKilometer, BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.MillionCubicFeetPerAcre, BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.MillionCubicFeetPerSection, BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.MillionCubicFeetPerSquareKilometer, BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.ThousandBarrelsPerAcre, BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.ThousandBarrelsPerSquareKilometer, BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.ThousandCubicFeetPerAcre, BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.ThousandCubicFeetPerSquareKilometer, BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value and unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public VolumePerArea(double value, UnitSystems.Units.VolumePerAreaUnit unit)
        {
            // Undefined is refused here so that every constructed instance has a unit that
            // GetValueInBaseUnit can convert.
            if(unit == UnitSystems.Units.VolumePerAreaUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // NaN and infinities are rejected, so arithmetic that produces them, such as dividing
            // by 0 or overflowing a multiplication, throws ArgumentException instead of returning
            // a value.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value in the same unit system as the specified
        ///     unitSystem parameter.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system representation to construct this quantity with.</param>
        /// <exception cref="ArgumentNullException">If unitSystem is null.</exception>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        /// <exception cref="ArgumentException">If no units from the specified unit system were found.</exception>
        public VolumePerArea(double value, UnitSystem unitSystem)
        {
            // The null check comes before the lookup so a null system gives ArgumentNullException
            // rather than a NullReferenceException on BaseUnits.
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            // Only the first matching unit is used when several match the system's base units.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
            // The value is validated before the unit lookup, so a NaN value is reported even when
            // the unit system would also fail.
            _unit = firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Static

        /// <summary>
        ///     The <see cref="QuantityInfo" /> for this quantity.
        /// </summary>
        /// <remarks>
        ///     Returns the quantity info of the enum type
        ///     <see cref="UnitSystems.Units.VolumePerAreaUnit" />.
        /// </remarks>
        public static QuantityInfo<VolumePerAreaUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions"/> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of VolumePerArea, which is Meter. All conversions go via this value.
        /// </summary>
        public static UnitSystems.Units.VolumePerAreaUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of VolumePerArea
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static VolumePerArea MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of VolumePerArea
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static VolumePerArea MinValue { get; }

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the VolumePerArea quantity.
        /// </summary>
        public static UnitSystems.Units.VolumePerAreaUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit Meter.
        /// </summary>
        public static VolumePerArea Zero { get; }

        #endregion

        public double Value => _value;

        Enum IQuantity.Unit => Unit;

        /// <summary>
        /// The unit this quantity was constructed with, or the base unit if none was given.
        /// </summary>
        public UnitSystems.Units.VolumePerAreaUnit Unit => _unit ?? BaseUnit;

        public QuantityInfo<VolumePerAreaUnit> QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        public QuantityType Type => QuantityType.Undefined;

        public BaseDimensions Dimensions => BaseDimensions;

        #region Conversion Properties

        /// <summary>
        ///     Get VolumePerArea in BillionCubicFeetsPerAcre.
        /// </summary>
        public double BillionCubicFeetsPerAcre => As(UnitSystems.Units.VolumePerAreaUnit.BillionCubicFeetPerAcre);

        /// <summary>
        ///     Get VolumePerArea in BillionCubicFeetsPerHundredAcres.
        /// </summary>
        public double BillionCubicFeetsPerHundredAcres => As(UnitSystems.Units.VolumePerAreaUnit.BillionCubicFeetPerHundredAcres);

        /// <summary>
        ///     Get VolumePerArea in BillionCubicFeetsPerSection.
        /// </summary>
        public double BillionCubicFeetsPerSection => As(UnitSystems.Units.VolumePerAreaUnit.BillionCubicFeetPerSection);

        /// <summary>
        ///     Get VolumePerArea in Centimeters.
        /// </summary>
        public double Centimeters => As(UnitSystems.Units.VolumePerAreaUnit.Centimeter);

        /// <summary>
        ///     Get VolumePerArea in CubicFeetPerSquareFoot.
        /// </summary>
        public double CubicFeetPerSquareFoot => As(UnitSystems.Units.VolumePerAreaUnit.CubicFootPerSquareFoot);

        /// <summary>
        ///     Get VolumePerArea in CubicMetersPerSquareMeter.
        /// </summary>
        public double CubicMetersPerSquareMeter => As(UnitSystems.Units.VolumePerAreaUnit.CubicMeterPerSquareMeter);

        /// <summary>
        ///     Get VolumePerArea in Feet.
        /// </summary>
        public double Feet => As(UnitSystems.Units.VolumePerAreaUnit.Foot);

        /// <summary>
        ///     Get VolumePerArea in Inches.
        /// </summary>
        public double Inches => As(UnitSystems.Units.VolumePerAreaUnit.Inch);

        /// <summary>
        ///     Get VolumePerArea in Meters.
        /// </summary>
        public double Meters => As(UnitSystems.Units.VolumePerAreaUnit.Meter);

        /// <summary>
        ///     Get VolumePerArea in MillionBarrelsPerAcre.
        /// </summary>
        public double MillionBarrelsPerAcre => As(UnitSystems.Units.VolumePerAreaUnit.MillionBarrelsPerAcre);

        /// <summary>
        ///     Get VolumePerArea in MillionBarrelsPerSection.
        /// </summary>
        public double MillionBarrelsPerSection => As(UnitSystems.Units.VolumePerAreaUnit.MillionBarrelsPerSection);

        /// <summary>
        ///     Get VolumePerArea in MillionBarrelsPerSquareKilometer.
        /// </summary>
        public double MillionBarrelsPerSquareKilometer => As(UnitSystems.Units.VolumePerAreaUnit.MillionBarrelsPerSquareKilometer);

        /// <summary>
        ///     Get VolumePerArea in MillionCubicFeetsPerAcre.
        /// </summary>
        public double MillionCubicFeetsPerAcre => As(UnitSystems.Units.VolumePerAreaUnit.MillionCubicFeetPerAcre);

        /// <summary>
        ///     Get VolumePerArea in MillionCubicFeetsPerSection.
        /// </summary>
        public double MillionCubicFeetsPerSection => As(UnitSystems.Units.VolumePerAreaUnit.MillionCubicFeetPerSection);

        /// <summary>
        ///     Get VolumePerArea in MillionCubicFeetsPerSquareKilometer.
        /// </summary>
        public double MillionCubicFeetsPerSquareKilometer => As(UnitSystems.Units.VolumePerAreaUnit.MillionCubicFeetPerSquareKilometer);

        /// <summary>
        ///     Get VolumePerArea in ThousandBarrelsPerAcre.
        /// </summary>
        public double ThousandBarrelsPerAcre => As(UnitSystems.Units.VolumePerAreaUnit.ThousandBarrelsPerAcre);

        /// <summary>
        ///     Get VolumePerArea in ThousandBarrelsPerSquareKilometer.
        /// </summary>
        public double ThousandBarrelsPerSquareKilometer => As(UnitSystems.Units.VolumePerAreaUnit.ThousandBarrelsPerSquareKilometer);

        /// <summary>
        ///     Get VolumePerArea in ThousandCubicFeetsPerAcre.
        /// </summary>
        public double ThousandCubicFeetsPerAcre => As(UnitSystems.Units.VolumePerAreaUnit.ThousandCubicFeetPerAcre);

        /// <summary>
        ///     Get VolumePerArea in ThousandCubicFeetsPerSquareKilometer.
        /// </summary>
        public double ThousandCubicFeetsPerSquareKilometer => As(UnitSystems.Units.VolumePerAreaUnit.ThousandCubicFeetPerSquareKilometer);

        #endregion

        #region Static Methods

        ///<summary>
        /// Get abbreviation string for <see cref="UnitSystems.Units.VolumePerAreaUnit" /> unit.
        ///</summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(UnitSystems.Units.VolumePerAreaUnit unit) => GetAbbreviation(unit, null);

        /// <summary>
        /// Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitFormatter.CurrentCulture"/> if null.</param>
        public static string GetAbbreviation(UnitSystems.Units.VolumePerAreaUnit unit, [CanBeNull] IFormatProvider provider) => UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);

        #endregion
        #region Static Factory Methods

        /// <summary>
        ///     Creates a <see cref="VolumePerArea"/> from BillionCubicFeetsPerAcre.
        /// </summary>
        /// <param name="billioncubicfeetsperacre">The value in BillionCubicFeetsPerAcre.</param>
        /// <returns>A <see cref="VolumePerArea"/> with the given value.</returns>
        public static VolumePerArea FromBillionCubicFeetsPerAcre(QuantityValue billioncubicfeetsperacre)
        {
            // The QuantityValue is converted to double once here, and the constructor then applies
            // the NaN and infinity check to it.
            double value = (double) billioncubicfeetsperacre;
            return new VolumePerArea(value, UnitSystems.Units.VolumePerAreaUnit.BillionCubicFeetPerAcre);
        }
        /// <summary>
        ///     Creates a <see cref="VolumePerArea"/> from BillionCubicFeetsPerHundredAcres.
        /// </summary>
        /// <param name="billioncubicfeetsperhundredacres">The value in BillionCubicFeetsPerHundredAcres.</param>
        /// <returns>A <see cref="VolumePerArea"/> with the given value.</returns>
        public static VolumePerArea FromBillionCubicFeetsPerHundredAcres(QuantityValue billioncubicfeetsperhundredacres)
        {
            double value = (double) billioncubicfeetsperhundredacres;
            return new VolumePerArea(value, UnitSystems.Units.VolumePerAreaUnit.BillionCubicFeetPerHundredAcres);
        }
        /// <summary>
        ///     Creates a <see cref="VolumePerArea"/> from BillionCubicFeetsPerSection.
        /// </summary>
        /// <param name="billioncubicfeetspersection">The value in BillionCubicFeetsPerSection.</param>
        /// <returns>A <see cref="VolumePerArea"/> with the given value.</returns>
        public static VolumePerArea FromBillionCubicFeetsPerSection(QuantityValue billioncubicfeetspersection)
        {
            double value = (double) billioncubicfeetspersection;
            return new VolumePerArea(value, UnitSystems.Units.VolumePerAreaUnit.BillionCubicFeetPerSection);
        }
        /// <summary>
        ///     Creates a <see cref="VolumePerArea"/> from Centimeters.
        /// </summary>
        /// <param name="centimeters">The value in Centimeters.</param>
        /// <returns>A <see cref="VolumePerArea"/> with the given value.</returns>
        public static VolumePerArea FromCentimeters(QuantityValue centimeters)
        {
            double value = (double) centimeters;
            return new VolumePerArea(value, UnitSystems.Units.VolumePerAreaUnit.Centimeter);
        }
        /// <summary>
        ///     Creates a <see cref="VolumePerArea"/> from CubicFeetPerSquareFoot.
        /// </summary>
        /// <param name="cubicfeetpersquarefoot">The value in CubicFeetPerSquareFoot.</param>
        /// <returns>A <see cref="VolumePerArea"/> with the given value.</returns>
        public static VolumePerArea FromCubicFeetPerSquareFoot(QuantityValue cubicfeetpersquarefoot)
        {
            double value = (double) cubicfeetpersquarefoot;
            return new VolumePerArea(value, UnitSystems.Units.VolumePerAreaUnit.CubicFootPerSquareFoot);
        }
        /// <summary>
        ///     Creates a <see cref="VolumePerArea"/> from CubicMetersPerSquareMeter.
        /// </summary>
        /// <param name="cubicmeterspersquaremeter">The value in CubicMetersPerSquareMeter.</param>
        /// <returns>A <see cref="VolumePerArea"/> with the given value.</returns>
        public static VolumePerArea FromCubicMetersPerSquareMeter(QuantityValue cubicmeterspersquaremeter)
        {
            double value = (double) cubicmeterspersquaremeter;
            return new VolumePerArea(value, UnitSystems.Units.VolumePerAreaUnit.CubicMeterPerSquareMeter);
        }
        /// <summary>
        ///     Creates a <see cref="VolumePerArea"/> from Feet.
        /// </summary>
        /// <param name="feet">The value in Feet.</param>
        /// <returns>A <see cref="VolumePerArea"/> with the given value.</returns>
        public static VolumePerArea FromFeet(QuantityValue feet)
        {
            double value = (double) feet;
            return new VolumePerArea(value, UnitSystems.Units.VolumePerAreaUnit.Foot);
        }
        /// <summary>
        ///     Creates a <see cref="VolumePerArea"/> from Inches.
        /// </summary>
        /// <param name="inches">The value in Inches.</param>
        /// <returns>A <see cref="VolumePerArea"/> with the given value.</returns>
        public static VolumePerArea FromInches(QuantityValue inches)
        {
            double value = (double) inches;
            return new VolumePerArea(value, UnitSystems.Units.VolumePerAreaUnit.Inch);
        }
        /// <summary>
        ///     Creates a <see cref="VolumePerArea"/> from Meters.
        /// </summary>
        /// <param name="meters">The value in Meters.</param>
        /// <returns>A <see cref="VolumePerArea"/> with the given value.</returns>
        public static VolumePerArea FromMeters(QuantityValue meters)
        {
            double value = (double) meters;
            return new VolumePerArea(value, UnitSystems.Units.VolumePerAreaUnit.Meter);
        }
        /// <summary>
        ///     Creates a <see cref="VolumePerArea"/> from MillionBarrelsPerAcre.
        /// </summary>
        /// <param name="millionbarrelsperacre">The value in MillionBarrelsPerAcre.</param>
        /// <returns>A <see cref="VolumePerArea"/> with the given value.</returns>
        public static VolumePerArea FromMillionBarrelsPerAcre(QuantityValue millionbarrelsperacre)
        {
            double value = (double) millionbarrelsperacre;
            return new VolumePerArea(value, UnitSystems.Units.VolumePerAreaUnit.MillionBarrelsPerAcre);
        }
        /// <summary>
        ///     Creates a <see cref="VolumePerArea"/> from MillionBarrelsPerSection.
        /// </summary>
        /// <param name="millionbarrelspersection">The value in MillionBarrelsPerSection.</param>
        /// <returns>A <see cref="VolumePerArea"/> with the given value.</returns>
        public static VolumePerArea FromMillionBarrelsPerSection(QuantityValue millionbarrelspersection)
        {
            double value = (double) millionbarrelspersection;
            return new VolumePerArea(value, UnitSystems.Units.VolumePerAreaUnit.MillionBarrelsPerSection);
        }
        /// <summary>
        ///     Creates a <see cref="VolumePerArea"/> from MillionBarrelsPerSquareKilometer.
        /// </summary>
        /// <param name="millionbarrelspersquarekilometer">The value in MillionBarrelsPerSquareKilometer.</param>
        /// <returns>A <see cref="VolumePerArea"/> with the given value.</returns>
        public static VolumePerArea FromMillionBarrelsPerSquareKilometer(QuantityValue millionbarrelspersquarekilometer)
        {
            double value = (double) millionbarrelspersquarekilometer;
            return new VolumePerArea(value, UnitSystems.Units.VolumePerAreaUnit.MillionBarrelsPerSquareKilometer);
        }
        /// <summary>
        ///     Creates a <see cref="VolumePerArea"/> from MillionCubicFeetsPerAcre.
        /// </summary>
        /// <param name="millioncubicfeetsperacre">The value in MillionCubicFeetsPerAcre.</param>
        /// <returns>A <see cref="VolumePerArea"/> with the given value.</returns>
        public static VolumePerArea FromMillionCubicFeetsPerAcre(QuantityValue millioncubicfeetsperacre)
        {
            double value = (double) millioncubicfeetsperacre;
            return new VolumePerArea(value, UnitSystems.Units.VolumePerAreaUnit.MillionCubicFeetPerAcre);
        }
        /// <summary>
        ///     Creates a <see cref="VolumePerArea"/> from MillionCubicFeetsPerSection.
        /// </summary>
        /// <param name="millioncubicfeetspersection">The value in MillionCubicFeetsPerSection.</param>
        /// <returns>A <see cref="VolumePerArea"/> with the given value.</returns>
        public static VolumePerArea FromMillionCubicFeetsPerSection(QuantityValue millioncubicfeetspersection)
        {
            double value = (double) millioncubicfeetspersection;
            return new VolumePerArea(value, UnitSystems.Units.VolumePerAreaUnit.MillionCubicFeetPerSection);
        }
        /// <summary>
        ///     Creates a <see cref="VolumePerArea"/> from MillionCubicFeetsPerSquareKilometer.
        /// </summary>
        /// <param name="millioncubicfeetspersquarekilometer">The value in MillionCubicFeetsPerSquareKilometer.</param>
        /// <returns>A <see cref="VolumePerArea"/> with the given value.</returns>
        public static VolumePerArea FromMillionCubicFeetsPerSquareKilometer(QuantityValue millioncubicfeetspersquarekilometer)
        {
            double value = (double) millioncubicfeetspersquarekilometer;
            return new VolumePerArea(value, UnitSystems.Units.VolumePerAreaUnit.MillionCubicFeetPerSquareKilometer);
        }
        /// <summary>
        ///     Creates a <see cref="VolumePerArea"/> from ThousandBarrelsPerAcre.
        /// </summary>
        /// <param name="thousandbarrelsperacre">The value in ThousandBarrelsPerAcre.</param>
        /// <returns>A <see cref="VolumePerArea"/> with the given value.</returns>
        public static VolumePerArea FromThousandBarrelsPerAcre(QuantityValue thousandbarrelsperacre)
        {
            double value = (double) thousandbarrelsperacre;
            return new VolumePerArea(value, UnitSystems.Units.VolumePerAreaUnit.ThousandBarrelsPerAcre);
        }
        /// <summary>
        ///     Creates a <see cref="VolumePerArea"/> from ThousandBarrelsPerSquareKilometer.
        /// </summary>
        /// <param name="thousandbarrelspersquarekilometer">The value in ThousandBarrelsPerSquareKilometer.</param>
        /// <returns>A <see cref="VolumePerArea"/> with the given value.</returns>
        public static VolumePerArea FromThousandBarrelsPerSquareKilometer(QuantityValue thousandbarrelspersquarekilometer)
        {
            double value = (double) thousandbarrelspersquarekilometer;
            return new VolumePerArea(value, UnitSystems.Units.VolumePerAreaUnit.ThousandBarrelsPerSquareKilometer);
        }
        /// <summary>
        ///     Creates a <see cref="VolumePerArea"/> from ThousandCubicFeetsPerAcre.
        /// </summary>
        /// <param name="thousandcubicfeetsperacre">The value in ThousandCubicFeetsPerAcre.</param>
        /// <returns>A <see cref="VolumePerArea"/> with the given value.</returns>
        public static VolumePerArea FromThousandCubicFeetsPerAcre(QuantityValue thousandcubicfeetsperacre)
        {
            double value = (double) thousandcubicfeetsperacre;
            return new VolumePerArea(value, UnitSystems.Units.VolumePerAreaUnit.ThousandCubicFeetPerAcre);
        }
        /// <summary>
        ///     Creates a <see cref="VolumePerArea"/> from ThousandCubicFeetsPerSquareKilometer.
        /// </summary>
        /// <param name="thousandcubicfeetspersquarekilometer">The value in ThousandCubicFeetsPerSquareKilometer.</param>
        /// <returns>A <see cref="VolumePerArea"/> with the given value.</returns>
        public static VolumePerArea FromThousandCubicFeetsPerSquareKilometer(QuantityValue thousandcubicfeetspersquarekilometer)
        {
            double value = (double) thousandcubicfeetspersquarekilometer;
            return new VolumePerArea(value, UnitSystems.Units.VolumePerAreaUnit.ThousandCubicFeetPerSquareKilometer);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="UnitSystems.Units.VolumePerAreaUnit" /> to
        ///     <see cref="VolumePerArea" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>VolumePerArea unit value.</returns>
        public static VolumePerArea From(QuantityValue value, UnitSystems.Units.VolumePerAreaUnit fromUnit)
        {
            // The value keeps fromUnit and is not converted, so Value and Unit come back exactly
            // as given.
            return new VolumePerArea((double)value, fromUnit);
        }

        #endregion
        #region Static Parse Methods

        /// <exception cref="ArgumentNullException">If <paramref name="str"/> is null.</exception>
        /// <exception cref="ArgumentException">If <paramref name="str"/> can not be parsed.</exception>
        public static VolumePerArea Parse(string str)
        {
            return Parse(str, null);
        }
        /// <exception cref="ArgumentNullException">If <paramref name="str"/> is null.</exception>
        /// <exception cref="ArgumentException">If <paramref name="str"/> can not be parsed.</exception>
        public static VolumePerArea Parse(string str, [CanBeNull] IFormatProvider provider)
        {
            // From is passed as the factory, so a parsed unit of Undefined or a NaN value is
            // rejected by the constructor.
            return QuantityParser.Default.Parse<VolumePerArea, VolumePerAreaUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        /// Parse a unit string.
        /// </summary>
        /// <param name="str">The string to parse.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="str"/> is null.</exception>
        /// <exception cref="ArgumentException">If <paramref name="str"/> can not be parsed.</exception>
        /// <returns>Unit enum value.</returns>
        public static UnitSystems.Units.VolumePerAreaUnit ParseUnit(string str) => ParseUnit(str, null);

        /// <summary>
        /// Parse a unit string.
        /// </summary>
        /// <param name="str">The string to parse.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitFormatter.CurrentCulture"/> if null.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="str"/> is null.</exception>
        /// <exception cref="ArgumentException">If <paramref name="str"/> can not be parsed.</exception>
        /// <returns>Unit enum value.</returns>
        public static UnitSystems.Units.VolumePerAreaUnit ParseUnit(string str, [CanBeNull] IFormatProvider provider) => UnitParser.Default.Parse<UnitSystems.Units.VolumePerAreaUnit>(str, provider);

        public static bool TryParse([CanBeNull] string str, out VolumePerArea result)
        {
            return TryParse(str, null, out result);
        }
        /// <summary>
        /// A null or unparsable string gives false, leaving result as default, which reads as 0 in
        /// Meter.
        /// </summary>
        public static bool TryParse([CanBeNull] string str, [CanBeNull] IFormatProvider provider, out VolumePerArea result)
        {
            return QuantityParser.Default.TryParse<VolumePerArea, VolumePerAreaUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        /// Try to parse a unit string.
        /// </summary>
        /// <param name="str">The string to parse.</param>
        /// <param name="unit">Resulting unit enum value.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out UnitSystems.Units.VolumePerAreaUnit unit) => TryParseUnit(str, null, out unit);

        /// <summary>
        /// Try to parse a unit string.
        /// </summary>
        /// <param name="str">The string to parse.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitFormatter.CurrentCulture"/> if null.</param>
        /// <param name="unit">Resulting unit enum value.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, [CanBeNull] IFormatProvider provider, out UnitSystems.Units.VolumePerAreaUnit unit) => UnitParser.Default.TryParse<UnitSystems.Units.VolumePerAreaUnit>(str, provider, out unit);

        #endregion
        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static VolumePerArea operator -(VolumePerArea right)
        {
            // Negation keeps the operand's unit, so no conversion rounding is introduced.
            return new VolumePerArea(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="VolumePerArea"/> from adding two <see cref="VolumePerArea"/>.</summary>
        public static VolumePerArea operator +(VolumePerArea left, VolumePerArea right)
        {
            // The result takes the left operand's unit and only the right operand is converted.
            // For example, 1 Foot + 1 Meter gives about 4.2808 Foot, and the reverse order gives
            // 1.3048 Meter.
            return new VolumePerArea(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="VolumePerArea"/> from subtracting two <see cref="VolumePerArea"/>.</summary>
        public static VolumePerArea operator -(VolumePerArea left, VolumePerArea right)
        {
            // As with addition, the result is in the left operand's unit.
            return new VolumePerArea(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="VolumePerArea"/> from multiplying value and <see cref="VolumePerArea"/>.</summary>
        public static VolumePerArea operator *(double left, VolumePerArea right)
        {
            return new VolumePerArea(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="VolumePerArea"/> from multiplying <see cref="VolumePerArea"/> and value.</summary>
        public static VolumePerArea operator *(VolumePerArea left, double right)
        {
            return new VolumePerArea(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="VolumePerArea"/> from dividing <see cref="VolumePerArea"/> by value.</summary>
        public static VolumePerArea operator /(VolumePerArea left, double right)
        {
            // Dividing by 0 yields an infinity or NaN, which the constructor rejects with
            // ArgumentException.
            return new VolumePerArea(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="VolumePerArea"/> by <see cref="VolumePerArea"/>.</summary>
        public static double operator /(VolumePerArea left, VolumePerArea right)
        {
            // Both sides are converted to the base unit, so the ratio does not depend on either
            // operand's unit. For example, 1 Foot / 1 Inch gives 12.
            return left.Meters / right.Meters;
        }

        #endregion
        #region Relational Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(VolumePerArea left, VolumePerArea right)
        {
            // The comparison is made in the left operand's unit after converting the right one, so
            // conversion rounding can affect values that are close to equal.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(VolumePerArea left, VolumePerArea right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(VolumePerArea left, VolumePerArea right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(VolumePerArea left, VolumePerArea right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(VolumePerArea left, VolumePerArea right)
        {
            // Equality is exact comparison of doubles after conversion into the base unit, so
            // quantities that are equal in theory but were given in different units can compare
            // unequal. Use the tolerance overload for those.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(VolumePerArea left, VolumePerArea right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // A null argument throws instead of sorting first, and any other type throws
            // ArgumentException.
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is VolumePerArea objVolumePerArea)) throw new ArgumentException("Expected type VolumePerArea.", nameof(obj));

            return CompareTo(objVolumePerArea);
        }

        /// <inheritdoc />
        public int CompareTo(VolumePerArea other) => _value.CompareTo(other.GetValueAs(Unit));

        /// <summary>
        /// Compare equality to another object.
        /// </summary>
        /// <param name="obj">The other object to compare to.</param>
        /// <returns>True if equal, otherwise false.</returns>
        public override bool Equals(object obj) => obj is VolumePerArea objVolumePerArea && Equals(objVolumePerArea);

        /// <summary>
        /// Compare exact equality to another VolumePerArea.
        /// </summary>
        /// <param name="other">The other instance to compare to.</param>
        /// <returns>True if equal, otherwise false.</returns>
        public bool Equals(VolumePerArea other) => GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        /// <summary>
        /// Compare equality to another VolumePerArea within the given absolute or relative tolerance.
        /// </summary>
        /// <param name="other">The other instance to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if equal, otherwise false.</returns>
        public bool Equals(VolumePerArea other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is refused before any conversion is done.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");
            var thisValue = (double) this.Value;
            // The other quantity is converted into this unit, so an absolute tolerance is measured
            // in this instance's unit.
            var thatValue = other.As(Unit);
            return Comparison.Equals(thisValue, thatValue, tolerance, comparisonType);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A hash code for the current VolumePerArea.</returns>
        public override int GetHashCode()
        {
            // The hash combines the name and the value converted to the base unit.
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion
        #region Conversion Methods

        /// <summary>
        /// Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(UnitSystems.Units.VolumePerAreaUnit unit)
        {
            // When the units match, the stored value is returned untouched, which avoids the round
            // trip through the base unit.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        /// Converts this VolumePerArea to another VolumePerArea with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A VolumePerArea with the specified unit.</returns>
        public VolumePerArea ToUnit(UnitSystems.Units.VolumePerAreaUnit unit)
        {
            // The constructor validates the result, so a conversion that overflows to infinity
            // throws.
            var convertedValue = GetValueAs(unit);
            return new VolumePerArea(convertedValue, unit);
        }

        /// <summary>
        /// Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        /// <exception cref="ArgumentException">
        /// If <paramref name="unit" /> is not an instance of <see cref="VolumePerAreaUnit" />.
        /// </exception>
        double IQuantity.As(Enum unit)
        {
            // Any enum other than VolumePerAreaUnit is refused. A null unit fails on
            // unit.GetType() while the message is being built.
            if(!(unit is UnitSystems.Units.VolumePerAreaUnit unitAsVolumePerAreaUnit))
                throw new ArgumentException($@"The given unit is of type {unit.GetType()}. Only {typeof(UnitSystems.Units.VolumePerAreaUnit)} is supported.", nameof(unit));

            return As(unitAsVolumePerAreaUnit);
        }

        /// <summary>
        /// Converts this VolumePerArea to another VolumePerArea with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A VolumePerArea with the specified unit.</returns>
        /// <exception cref="ArgumentException">
        /// If <paramref name="unit" /> is not an instance of <see cref="VolumePerAreaUnit" />.
        /// </exception>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is UnitSystems.Units.VolumePerAreaUnit unitAsVolumePerAreaUnit))
                throw new ArgumentException($@"The given unit is of type {unit.GetType()}. Only {typeof(UnitSystems.Units.VolumePerAreaUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsVolumePerAreaUnit);
        }

        /// <summary>
        /// Convert to the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        /// <exception cref="ArgumentNullException">
        /// If <paramref name="unitSystem" /> is null.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// If no units were found for the <paramref name="unitSystem" />.
        /// </exception>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            // This uses the same first-match rule as the UnitSystem constructor.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return As(firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)));
        }

        /// <summary>
        /// Converts this VolumePerArea to another VolumePerArea with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A VolumePerArea with the specified unit.</returns>
        /// <exception cref="ArgumentNullException">
        /// If <paramref name="unitSystem" /> is null.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// If no units were found for the <paramref name="unitSystem" />.
        /// </exception>
        public VolumePerArea ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return ToUnit(firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)));
        }

        /// <summary>
        /// Convert to the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        /// <exception cref="ArgumentNullException">
        /// If <paramref name="unitSystem" /> is null.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// If no units were found for the <paramref name="unitSystem" />.
        /// </exception>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        /// Converts this VolumePerArea to another VolumePerArea with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A VolumePerArea with the specified unit.</returns>
        IQuantity<UnitSystems.Units.VolumePerAreaUnit> IQuantity<UnitSystems.Units.VolumePerAreaUnit>.ToUnit(UnitSystems.Units.VolumePerAreaUnit unit) => ToUnit(unit);

        /// <summary>
        /// Converts this VolumePerArea to another VolumePerArea with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A VolumePerArea with the specified unit.</returns>
        /// <exception cref="ArgumentNullException">
        /// If <paramref name="unitSystem" /> is null.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// If no units were found for the <paramref name="unitSystem" />.
        /// </exception>
        IQuantity<UnitSystems.Units.VolumePerAreaUnit> IQuantity<UnitSystems.Units.VolumePerAreaUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        #endregion

        #region Unit Conversion

        /// <summary>
        /// Each case gives volume in cubic metres divided by area in square metres, so the base
        /// unit Meter equals CubicMeterPerSquareMeter. For example, 1 BillionCubicFeetPerAcre is
        /// 2.8316846592e7 / 4046.8564224, about 6997.2 m, and 1 MillionBarrelsPerAcre is about
        /// 39.29 m.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case UnitSystems.Units.VolumePerAreaUnit.BillionCubicFeetPerAcre: return (_value*2.8316846592e7) / 4046.8564224;
                case UnitSystems.Units.VolumePerAreaUnit.BillionCubicFeetPerHundredAcres: return (_value*2.8316846592e7) / 404685.64224;
                // The section area used is 640 acres, 2.589988110336e6 m². So 1
                // BillionCubicFeetPerSection is about 10.93 m.
                case UnitSystems.Units.VolumePerAreaUnit.BillionCubicFeetPerSection: return (_value*2.8316846592e7) / 2.589988110336e6;
                case UnitSystems.Units.VolumePerAreaUnit.Centimeter: return _value*0.01;
                // 0.028316846592 / 0.09290304 is exactly 0.3048, so this unit converts like Foot.
                case UnitSystems.Units.VolumePerAreaUnit.CubicFootPerSquareFoot: return (_value*0.028316846592) / 0.09290304;
                case UnitSystems.Units.VolumePerAreaUnit.CubicMeterPerSquareMeter: return _value;
                case UnitSystems.Units.VolumePerAreaUnit.Foot: return _value*0.3048;
                case UnitSystems.Units.VolumePerAreaUnit.Inch: return _value*0.0254;
                case UnitSystems.Units.VolumePerAreaUnit.Meter: return _value;
                case UnitSystems.Units.VolumePerAreaUnit.MillionBarrelsPerAcre: return (_value*158987.294928) / 4046.8564224;
                case UnitSystems.Units.VolumePerAreaUnit.MillionBarrelsPerSection: return (_value*158987.294928) / 2.589988110336e6;
                // A square kilometre is 1e6 m². So 1 MillionBarrelsPerSquareKilometer is about
                // 0.159 m.
                case UnitSystems.Units.VolumePerAreaUnit.MillionBarrelsPerSquareKilometer: return (_value*158987.294928) / 1e6;
                case UnitSystems.Units.VolumePerAreaUnit.MillionCubicFeetPerAcre: return (_value*28316.846592) / 4046.8564224;
                case UnitSystems.Units.VolumePerAreaUnit.MillionCubicFeetPerSection: return (_value*28316.846592) / 2.589988110336e6;
                case UnitSystems.Units.VolumePerAreaUnit.MillionCubicFeetPerSquareKilometer: return (_value*28316.846592) / 1e6;
                case UnitSystems.Units.VolumePerAreaUnit.ThousandBarrelsPerAcre: return (_value*158.987294928) / 4046.8564224;
                case UnitSystems.Units.VolumePerAreaUnit.ThousandBarrelsPerSquareKilometer: return (_value*158.987294928) / 1e6;
                case UnitSystems.Units.VolumePerAreaUnit.ThousandCubicFeetPerAcre: return (_value*28.316846592) / 4046.8564224;
                case UnitSystems.Units.VolumePerAreaUnit.ThousandCubicFeetPerSquareKilometer: return (_value*28.316846592) / 1e6;
                // This is reached only for an enum value that has no case here, such as an
                // undefined numeric cast.
                default: throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        internal VolumePerArea ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new VolumePerArea(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// This is the inverse of GetValueInBaseUnit: divide by the volume factor, then multiply by
        /// the area factor. Any new unit needs a matching case in both switches.
        /// </summary>
        private double GetValueAs(UnitSystems.Units.VolumePerAreaUnit unit)
        {
            // The early return keeps same-unit reads exact, and the arithmetic and comparison
            // operators rely on it.
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case UnitSystems.Units.VolumePerAreaUnit.BillionCubicFeetPerAcre: return (baseUnitValue/2.8316846592e7) * 4046.8564224;
                case UnitSystems.Units.VolumePerAreaUnit.BillionCubicFeetPerHundredAcres: return (baseUnitValue/2.8316846592e7) * 404685.64224;
                case UnitSystems.Units.VolumePerAreaUnit.BillionCubicFeetPerSection: return (baseUnitValue/2.8316846592e7) * 2.589988110336e6;
                case UnitSystems.Units.VolumePerAreaUnit.Centimeter: return baseUnitValue/0.01;
                case UnitSystems.Units.VolumePerAreaUnit.CubicFootPerSquareFoot: return (baseUnitValue/0.028316846592) * 0.09290304;
                case UnitSystems.Units.VolumePerAreaUnit.CubicMeterPerSquareMeter: return baseUnitValue;
                case UnitSystems.Units.VolumePerAreaUnit.Foot: return baseUnitValue/0.3048;
                case UnitSystems.Units.VolumePerAreaUnit.Inch: return baseUnitValue/0.0254;
                case UnitSystems.Units.VolumePerAreaUnit.Meter: return baseUnitValue;
                case UnitSystems.Units.VolumePerAreaUnit.MillionBarrelsPerAcre: return (baseUnitValue/158987.294928) * 4046.8564224;
                case UnitSystems.Units.VolumePerAreaUnit.MillionBarrelsPerSection: return (baseUnitValue/158987.294928) * 2.589988110336e6;
                case UnitSystems.Units.VolumePerAreaUnit.MillionBarrelsPerSquareKilometer: return (baseUnitValue/158987.294928) * 1e6;
                case UnitSystems.Units.VolumePerAreaUnit.MillionCubicFeetPerAcre: return (baseUnitValue/28316.846592) * 4046.8564224;
                case UnitSystems.Units.VolumePerAreaUnit.MillionCubicFeetPerSection: return (baseUnitValue/28316.846592) * 2.589988110336e6;
                case UnitSystems.Units.VolumePerAreaUnit.MillionCubicFeetPerSquareKilometer: return (baseUnitValue/28316.846592) * 1e6;
                case UnitSystems.Units.VolumePerAreaUnit.ThousandBarrelsPerAcre: return (baseUnitValue/158.987294928) * 4046.8564224;
                case UnitSystems.Units.VolumePerAreaUnit.ThousandBarrelsPerSquareKilometer: return (baseUnitValue/158.987294928) * 1e6;
                case UnitSystems.Units.VolumePerAreaUnit.ThousandCubicFeetPerAcre: return (baseUnitValue/28.316846592) * 4046.8564224;
                case UnitSystems.Units.VolumePerAreaUnit.ThousandCubicFeetPerSquareKilometer: return (baseUnitValue/28.316846592) * 1e6;
                // The message shows the source unit (Unit) and the requested target (unit).
                default: throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        /// <summary>
        /// Returns the value as the default unit.
        /// </summary>
        /// <returns></returns>
        public override string ToString() => ToString("g");

        public string ToString(IFormatProvider provider) => ToString("g", provider);

        /// <summary>
        /// Returns a string representation of the VolumePerArea.
        /// </summary>
        /// <param name="provider">The provider to use for formatting.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant after the radix point.</param>
        /// <returns>The <see cref="string" /> representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The value is read in its stored unit to choose how many digits to format.
            string format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        /// Returns a string representation of the value formatted according to the provided format string. Only value formatters are formatted, e.g. for string format "{0} {1}", this method only formats "{0}".
        /// </summary>
        /// <param name="provider">The provider to use for formatting.</param>
        /// <param name="format">A format string containing a number format specifier e.g. "{0:0.00}"</param>
        /// <param name="args">Optional arguments.</param>
        /// <returns>The <see cref="string" /> representation.</returns>
        /// <exception cref="ArgumentNullException">If <paramref name="format" /> is null.</exception>
        /// <exception cref="ArgumentNullException">If <paramref name="args" /> is null.</exception>
        /// <exception cref="FormatException">If <paramref name="format" /> is invalid.</exception>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if(format == null) throw new ArgumentNullException(nameof(format));
            if(args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the UI culture, not the formatting culture.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        /// Formatting uses CurrentUICulture by default, so the output varies with the thread's UI
        /// culture.
        /// </summary>
        public string ToString(string format) => ToString(format, (IFormatProvider)CultureInfo.CurrentUICulture);

        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format, provider);

        #region IConvertible Members

        /// <inheritdoc />
        TypeCode IConvertible.GetTypeCode() => TypeCode.Object;

        /// <inheritdoc />
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(VolumePerArea)} to bool is not supported.");
        }

        /// <inheritdoc />
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // The numeric IConvertible methods use the value in its stored unit, not in the base
            // unit. Convert rounds to nearest, with ties to even, and throws OverflowException
            // when the value is out of the target type's range.
            return Convert.ToByte(_value);
        }

        /// <inheritdoc />
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(VolumePerArea)} to char is not supported.");
        }

        /// <inheritdoc />
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(VolumePerArea)} to DateTime is not supported.");
        }

        /// <inheritdoc />
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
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
        string IConvertible.ToString(IFormatProvider provider) => ToString("g", provider);

        /// <inheritdoc />
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only the quantity itself and its unit, type, info and dimensions are supported;
            // anything else throws InvalidCastException.
            if (conversionType == typeof(VolumePerArea))
                return this;
            else if (conversionType == typeof(UnitSystems.Units.VolumePerAreaUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return QuantityType;
            else if (conversionType == typeof(QuantityInfo))
                return Info;
            else if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(VolumePerArea)} to {conversionType} is not supported.");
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
