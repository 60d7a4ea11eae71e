/*
 * Turns a quantity description and a bare number into a typed quantity from the project's
 * petroleum engineering set. FromQuantityInfo reads only the description's Name and compares it
 * with the simple name of each supported quantity type. It then passes the number to that type's
 * From factory along with the type's base unit, so the number is always read as a base-unit
 * amount. A name with no matching case raises an ArgumentException instead of returning anything.
 * No state is kept between calls, and the result comes back through the UnitsNet IQuantity
 * interface.
 */
using System;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.UnitSystems {
    using Talneto.BaselineZ.Utils.UnitSystems.Quantities;

    public static partial class PetroleumEngineeringQuantities {
        /// <summary>
        /// Builds the quantity whose type name equals quantityInfo.Name. Nothing else in
        /// quantityInfo is read, so any unit it lists plays no part, and no conversion happens
        /// here. For example, a Name of "Stress" with value 5 returns Stress.From(5,
        /// Stress.BaseUnit), which is five of whatever Stress declares as its base unit. A null
        /// quantityInfo fails at the Name read before any case is tried. The runtime type of the
        /// result is the type named in the case that was taken, so a caller can cast it back to
        /// that type.
        /// </summary>
        public static IQuantity FromQuantityInfo(QuantityInfo quantityInfo, QuantityValue value) {
            // A C# switch on a string compares whole strings ordinally and case-sensitively, so a
            // Name must match a type name exactly, and a null Name matches no case and falls to
            // default. Each label uses nameof, which gives only the simple type name. The match
            // therefore ignores namespaces. Renaming a type renames its label with it, and callers
            // must then supply the new name.
            switch (quantityInfo.Name) {
                // The Quantities using directive sits inside the namespace block. A simple name
                // defined both there and in UnitsNet therefore resolves to the Quantities type,
                // both in the nameof label and in the From call. Every case has the same two
                // parts, and the label and the returned type must name the same type, or a Name
                // would produce a quantity of a different kind.
                case nameof(AccelerationSpeed):
                    // The value reaches From exactly as the caller passed it; any range checks or
                    // rounding belong to From itself.
                    return AccelerationSpeed.From(value, AccelerationSpeed.BaseUnit);
                case nameof(AcousticImpedance):
                    return AcousticImpedance.From(value, AcousticImpedance.BaseUnit);
                // Matching is on the whole string, so the "AcousticImpedance" case above does not
                // catch "AcousticImpedanceRel" or "AcousticImpedanceTwo". Each longer name needs
                // its own case and yields its own type.
                case nameof(AcousticImpedanceRel):
                    return AcousticImpedanceRel.From(value, AcousticImpedanceRel.BaseUnit);
                case nameof(AcousticImpedanceTwo):
                    return AcousticImpedanceTwo.From(value, AcousticImpedanceTwo.BaseUnit);
                case nameof(AcousticSlowness):
                    return AcousticSlowness.From(value, AcousticSlowness.BaseUnit);
                case nameof(AmountOfSubstanceFraction):
                    return AmountOfSubstanceFraction.From(value, AmountOfSubstanceFraction.BaseUnit);
                case nameof(AxialVelocity):
                    return AxialVelocity.From(value, AxialVelocity.BaseUnit);
                case nameof(Azimuth):
                    return Azimuth.From(value, Azimuth.BaseUnit);
                case nameof(BarrelOfOilEquivalent):
                    return BarrelOfOilEquivalent.From(value, BarrelOfOilEquivalent.BaseUnit);
                case nameof(BitNozzleDiameter):
                    return BitNozzleDiameter.From(value, BitNozzleDiameter.BaseUnit);
                case nameof(ChronoStratigraphy):
                    return ChronoStratigraphy.From(value, ChronoStratigraphy.BaseUnit);
                case nameof(Compressibility):
                    return Compressibility.From(value, Compressibility.BaseUnit);
                case nameof(Conductivity):
                    return Conductivity.From(value, Conductivity.BaseUnit);
                // The label is exactly "Cputime". Because the comparison is case-sensitive, a Name
                // spelled with any other casing reaches the default branch and throws.
                case nameof(Cputime):
                    return Cputime.From(value, Cputime.BaseUnit);
                case nameof(CriticalMolarVolume):
                    return CriticalMolarVolume.From(value, CriticalMolarVolume.BaseUnit);
                case nameof(CriticalPressure):
                    return CriticalPressure.From(value, CriticalPressure.BaseUnit);
                case nameof(CriticalTemperature):
                    return CriticalTemperature.From(value, CriticalTemperature.BaseUnit);
                case nameof(CrossSection):
                    return CrossSection.From(value, CrossSection.BaseUnit);
                case nameof(Curvature):
                    return Curvature.From(value, Curvature.BaseUnit);
                // DepthAndElevation, Displacement, Distance and GeometricalDistance are four
                // separate labels and types. The same number under each name gives four different
                // quantity types, and this method does not relate one to another.
                case nameof(DepthAndElevation):
                    return DepthAndElevation.From(value, DepthAndElevation.BaseUnit);
                case nameof(Diffusion):
                    return Diffusion.From(value, Diffusion.BaseUnit);
                case nameof(DimensionlessQuantity):
                    return DimensionlessQuantity.From(value, DimensionlessQuantity.BaseUnit);
                case nameof(Dip):
                    return Dip.From(value, Dip.BaseUnit);
                case nameof(Displacement):
                    return Displacement.From(value, Displacement.BaseUnit);
                case nameof(Distance):
                    return Distance.From(value, Distance.BaseUnit);
                case nameof(DogLegSeverity):
                    return DogLegSeverity.From(value, DogLegSeverity.BaseUnit);
                case nameof(DrillingExponent):
                    return DrillingExponent.From(value, DrillingExponent.BaseUnit);
                case nameof(EffectiveKh):
                    return EffectiveKh.From(value, EffectiveKh.BaseUnit);
                case nameof(EffectiveStressRatio):
                    return EffectiveStressRatio.From(value, EffectiveStressRatio.BaseUnit);
                case nameof(Enthalpy):
                    return Enthalpy.From(value, Enthalpy.BaseUnit);
                case nameof(FluidMobility):
                    return FluidMobility.From(value, FluidMobility.BaseUnit);
                case nameof(FluidPressure):
                    return FluidPressure.From(value, FluidPressure.BaseUnit);
                case nameof(FluidVolume):
                    return FluidVolume.From(value, FluidVolume.BaseUnit);
                case nameof(FluidVolumetricFlowRate):
                    return FluidVolumetricFlowRate.From(value, FluidVolumetricFlowRate.BaseUnit);
                // Fraction here and Percentage further down are separate types. A value of 0.5
                // gives 0.5 of Fraction's base unit under one name and 0.5 of Percentage's base
                // unit under the other, and this method applies no scaling between them.
                case nameof(Fraction):
                    return Fraction.From(value, Fraction.BaseUnit);
                case nameof(FractureWidth):
                    return FractureWidth.From(value, FractureWidth.BaseUnit);
                case nameof(GammaRay):
                    return GammaRay.From(value, GammaRay.BaseUnit);
                case nameof(GasContent):
                    return GasContent.From(value, GasContent.BaseUnit);
                case nameof(GasDensity):
                    return GasDensity.From(value, GasDensity.BaseUnit);
                case nameof(GasExpansionVolumeFactor):
                    return GasExpansionVolumeFactor.From(value, GasExpansionVolumeFactor.BaseUnit);
                case nameof(GasFormationVolumeFactor):
                    return GasFormationVolumeFactor.From(value, GasFormationVolumeFactor.BaseUnit);
                case nameof(GasGravity):
                    return GasGravity.From(value, GasGravity.BaseUnit);
                case nameof(GasLiquidRatio):
                    return GasLiquidRatio.From(value, GasLiquidRatio.BaseUnit);
                case nameof(GasOilRatio):
                    return GasOilRatio.From(value, GasOilRatio.BaseUnit);
                case nameof(GasProductivityIndex):
                    return GasProductivityIndex.From(value, GasProductivityIndex.BaseUnit);
                case nameof(GasRatio):
                    return GasRatio.From(value, GasRatio.BaseUnit);
                // Gas, liquid and fluid volumes each have their own type. The same number under
                // "GasVolume", "LiquidVolume" or "FluidVolume" gives three distinct quantity
                // types, each holding that number in its own base unit.
                case nameof(GasVolume):
                    return GasVolume.From(value, GasVolume.BaseUnit);
                case nameof(GasVolumetricFlowRate):
                    return GasVolumetricFlowRate.From(value, GasVolumetricFlowRate.BaseUnit);
                case nameof(GeometricalDistance):
                    return GeometricalDistance.From(value, GeometricalDistance.BaseUnit);
                case nameof(Gravity):
                    return Gravity.From(value, Gravity.BaseUnit);
                case nameof(HeatCapacity):
                    return HeatCapacity.From(value, HeatCapacity.BaseUnit);
                case nameof(HoleDensity):
                    return HoleDensity.From(value, HoleDensity.BaseUnit);
                case nameof(Inclination):
                    return Inclination.From(value, Inclination.BaseUnit);
                case nameof(Inductance):
                    return Inductance.From(value, Inductance.BaseUnit);
                case nameof(Intensity):
                    return Intensity.From(value, Intensity.BaseUnit);
                case nameof(InterfacialTension):
                    return InterfacialTension.From(value, InterfacialTension.BaseUnit);
                case nameof(InversePressure):
                    return InversePressure.From(value, InversePressure.BaseUnit);
                case nameof(InverseTemperature):
                    return InverseTemperature.From(value, InverseTemperature.BaseUnit);
                case nameof(InverseVelocity):
                    return InverseVelocity.From(value, InverseVelocity.BaseUnit);
                case nameof(JerkAccelerationSpeed):
                    return JerkAccelerationSpeed.From(value, JerkAccelerationSpeed.BaseUnit);
                case nameof(JetImpactForce):
                    return JetImpactForce.From(value, JetImpactForce.BaseUnit);
                case nameof(JouleThomsonCoefficient):
                    return JouleThomsonCoefficient.From(value, JouleThomsonCoefficient.BaseUnit);
                case nameof(KFactor):
                    return KFactor.From(value, KFactor.BaseUnit);
                case nameof(KFactorTime):
                    return KFactorTime.From(value, KFactorTime.BaseUnit);
                case nameof(LateralVelocity):
                    return LateralVelocity.From(value, LateralVelocity.BaseUnit);
                case nameof(LinearTime):
                    return LinearTime.From(value, LinearTime.BaseUnit);
                case nameof(LiquidGasRatio):
                    return LiquidGasRatio.From(value, LiquidGasRatio.BaseUnit);
                case nameof(LiquidProductivityIndex):
                    return LiquidProductivityIndex.From(value, LiquidProductivityIndex.BaseUnit);
                case nameof(LiquidRatio):
                    return LiquidRatio.From(value, LiquidRatio.BaseUnit);
                case nameof(LiquidVolume):
                    return LiquidVolume.From(value, LiquidVolume.BaseUnit);
                case nameof(LiquidVolumetricFlowRate):
                    return LiquidVolumetricFlowRate.From(value, LiquidVolumetricFlowRate.BaseUnit);
                case nameof(MagneticFluxDensity):
                    return MagneticFluxDensity.From(value, MagneticFluxDensity.BaseUnit);
                case nameof(MaximumHorizontalStressAzimuth):
                    return MaximumHorizontalStressAzimuth.From(value, MaximumHorizontalStressAzimuth.BaseUnit);
                case nameof(Molality):
                    return Molality.From(value, Molality.BaseUnit);
                case nameof(MolarDensity):
                    return MolarDensity.From(value, MolarDensity.BaseUnit);
                case nameof(MolarEnthalpy):
                    return MolarEnthalpy.From(value, MolarEnthalpy.BaseUnit);
                case nameof(MolarFlowRate):
                    return MolarFlowRate.From(value, MolarFlowRate.BaseUnit);
                case nameof(MolarGasContent):
                    return MolarGasContent.From(value, MolarGasContent.BaseUnit);
                case nameof(MolarHeatCapacity):
                    return MolarHeatCapacity.From(value, MolarHeatCapacity.BaseUnit);
                case nameof(MolarHeatOfCombustion):
                    return MolarHeatOfCombustion.From(value, MolarHeatOfCombustion.BaseUnit);
                case nameof(MolarInternalEnergy):
                    return MolarInternalEnergy.From(value, MolarInternalEnergy.BaseUnit);
                case nameof(MolarVolume):
                    return MolarVolume.From(value, MolarVolume.BaseUnit);
                case nameof(MudWeight):
                    return MudWeight.From(value, MudWeight.BaseUnit);
                case nameof(NormalizedFluidDiffusivity):
                    return NormalizedFluidDiffusivity.From(value, NormalizedFluidDiffusivity.BaseUnit);
                case nameof(OilDensity):
                    return OilDensity.From(value, OilDensity.BaseUnit);
                case nameof(OilFormationVolumeFactor):
                    return OilFormationVolumeFactor.From(value, OilFormationVolumeFactor.BaseUnit);
                case nameof(OilGasRatio):
                    return OilGasRatio.From(value, OilGasRatio.BaseUnit);
                case nameof(OilGravity):
                    return OilGravity.From(value, OilGravity.BaseUnit);
                case nameof(OneWayTravelTime):
                    return OneWayTravelTime.From(value, OneWayTravelTime.BaseUnit);
                case nameof(PageUnits):
                    return PageUnits.From(value, PageUnits.BaseUnit);
                case nameof(Percentage):
                    return Percentage.From(value, Percentage.BaseUnit);
                case nameof(PhotoelectricFactor):
                    return PhotoelectricFactor.From(value, PhotoelectricFactor.BaseUnit);
                case nameof(PlaneAngle):
                    return PlaneAngle.From(value, PlaneAngle.BaseUnit);
                case nameof(PressureGradient):
                    return PressureGradient.From(value, PressureGradient.BaseUnit);
                case nameof(ProductivityIndex):
                    return ProductivityIndex.From(value, ProductivityIndex.BaseUnit);
                case nameof(PumpPressure):
                    return PumpPressure.From(value, PumpPressure.BaseUnit);
                case nameof(Reflectivity):
                    return Reflectivity.From(value, Reflectivity.BaseUnit);
                // RockModulus and YoungsModulus are distinct labels and types. Which one a caller
                // gets depends only on the Name it supplies.
                case nameof(RockModulus):
                    return RockModulus.From(value, RockModulus.BaseUnit);
                case nameof(RockStrength):
                    return RockStrength.From(value, RockStrength.BaseUnit);
                case nameof(Salinity):
                    return Salinity.From(value, Salinity.BaseUnit);
                case nameof(SaltConcentration):
                    return SaltConcentration.From(value, SaltConcentration.BaseUnit);
                case nameof(Screen):
                    return Screen.From(value, Screen.BaseUnit);
                case nameof(SeismicAmplitude):
                    return SeismicAmplitude.From(value, SeismicAmplitude.BaseUnit);
                case nameof(SeismicVelocity):
                    return SeismicVelocity.From(value, SeismicVelocity.BaseUnit);
                case nameof(ShotDensity):
                    return ShotDensity.From(value, ShotDensity.BaseUnit);
                case nameof(SimulationTime):
                    return SimulationTime.From(value, SimulationTime.BaseUnit);
                case nameof(SlotDensity):
                    return SlotDensity.From(value, SlotDensity.BaseUnit);
                case nameof(SpacialFrequency):
                    return SpacialFrequency.From(value, SpacialFrequency.BaseUnit);
                case nameof(Strain):
                    return Strain.From(value, Strain.BaseUnit);
                case nameof(Stress):
                    return Stress.From(value, Stress.BaseUnit);
                case nameof(StressGradient):
                    return StressGradient.From(value, StressGradient.BaseUnit);
                case nameof(StressRatio):
                    return StressRatio.From(value, StressRatio.BaseUnit);
                case nameof(Strike):
                    return Strike.From(value, Strike.BaseUnit);
                case nameof(SurfaceTension):
                    return SurfaceTension.From(value, SurfaceTension.BaseUnit);
                case nameof(TectonicStrain):
                    return TectonicStrain.From(value, TectonicStrain.BaseUnit);
                // The value goes straight into the base unit of TemperatureDifference, and no
                // offset or other adjustment is applied here.
                case nameof(TemperatureDifference):
                    return TemperatureDifference.From(value, TemperatureDifference.BaseUnit);
                case nameof(TemperatureGradient):
                    return TemperatureGradient.From(value, TemperatureGradient.BaseUnit);
                case nameof(Tension):
                    return Tension.From(value, Tension.BaseUnit);
                case nameof(ThermalExpansionCoefficient):
                    return ThermalExpansionCoefficient.From(value, ThermalExpansionCoefficient.BaseUnit);
                case nameof(TimeFraction):
                    return TimeFraction.From(value, TimeFraction.BaseUnit);
                case nameof(Transmissibility):
                    return Transmissibility.From(value, Transmissibility.BaseUnit);
                // OneWayTravelTime above and TwoWayTravelTime here each take the number as given.
                // Nothing is doubled or halved between them.
                case nameof(TwoWayTravelTime):
                    return TwoWayTravelTime.From(value, TwoWayTravelTime.BaseUnit);
                case nameof(ViscosityPressureDependence):
                    return ViscosityPressureDependence.From(value, ViscosityPressureDependence.BaseUnit);
                case nameof(VolumeExpansionFactor):
                    return VolumeExpansionFactor.From(value, VolumeExpansionFactor.BaseUnit);
                case nameof(VolumeFluidCumulative):
                    return VolumeFluidCumulative.From(value, VolumeFluidCumulative.BaseUnit);
                case nameof(VolumeFraction):
                    return VolumeFraction.From(value, VolumeFraction.BaseUnit);
                case nameof(VolumeGasCumulative):
                    return VolumeGasCumulative.From(value, VolumeGasCumulative.BaseUnit);
                case nameof(VolumeLiquidCumulative):
                    return VolumeLiquidCumulative.From(value, VolumeLiquidCumulative.BaseUnit);
                case nameof(VolumePerArea):
                    return VolumePerArea.From(value, VolumePerArea.BaseUnit);
                case nameof(VolumetricFlowRateInTools):
                    return VolumetricFlowRateInTools.From(value, VolumetricFlowRateInTools.BaseUnit);
                case nameof(WaterDensity):
                    return WaterDensity.From(value, WaterDensity.BaseUnit);
                case nameof(WaterFormationVolumeFactor):
                    return WaterFormationVolumeFactor.From(value, WaterFormationVolumeFactor.BaseUnit);
                case nameof(WeightOnBit):
                    return WeightOnBit.From(value, WeightOnBit.BaseUnit);
                case nameof(WeightPerLength):
                    return WeightPerLength.From(value, WeightPerLength.BaseUnit);
                case nameof(WellBoreDiameter):
                    return WellBoreDiameter.From(value, WellBoreDiameter.BaseUnit);
                case nameof(YoungsModulus):
                    return YoungsModulus.From(value, YoungsModulus.BaseUnit);
                // Reached for any Name without a case, including null, empty, differently cased or
                // namespace-qualified names. Every path of the method either returns a From result
                // or throws, so it has no null-returning path of its own. A caller that wants a
                // fallback must check the name first or catch ArgumentException. To support a new
                // quantity, add a case to this switch; a duplicate label will not compile.
                default:
                    // The message quotes the rejected Name. With a null Name the interpolation
                    // inserts an empty string, so the message begins with " is not".
                    throw new ArgumentException($"{quantityInfo.Name} is not a supported quantity.");
            }
        }
    }
}
