/*
 * Resolves property templates from two static lookup tables, one keyed by display name and one
 * keyed by Guid, and returns JewelPropertyTemplate.Undefined when nothing matches. Name lookup
 * runs as a chain: an exact key match in the local name table, then an optional case-insensitive
 * scan of that same table, then an exact probe of the PetrelPropertyTemplateMapper name table, and
 * finally the Undefined fallback. Guid lookup is a single dictionary probe with the same fallback.
 * The mapper keeps no instance state, so every instance reads the same static tables, which are
 * built once when the type is first used.
 */
using System;
using System.Collections.Generic;
using JetBrains.Annotations;

namespace Talneto.BaselineZ.Utils.PropertyTemplates
{
    /// <summary>
    /// Implements IPropertyTemplateMapper entirely over the static ByName and ByGuid tables
    /// declared below. Because there are no instance fields, two instances always give identical
    /// answers, and any change made to the public tables through their IDictionary interface is
    /// seen by every instance at once. A template is reachable by both lookups only if it has an
    /// entry in each table. The two tables are separate initializers, so adding a template to one
    /// does not make it findable through the other.
    /// </summary>
    public sealed class JewelPropertyTemplateMapper : IPropertyTemplateMapper
    {
        #region Interface implementations

        #region IPropertyTemplateMapper

        /// <summary>
        /// Returns the template registered under name, or JewelPropertyTemplate.Undefined if no
        /// step of the chain finds it. The order of the steps decides which table wins when a name
        /// could match in more than one place. A null name is not handled here: the first
        /// TryGetValue on a Dictionary throws ArgumentNullException for a null key before any
        /// fallback runs. The Undefined result also comes back for the literal key "Undefined", so
        /// callers cannot tell a miss from that entry by the returned value alone.
        /// </summary>
        public IPropertyTemplate FindPropertyTemplate(string name, PropertyTemplateFindOptions options = null)
        {
            // A null options argument is replaced by the shared
            // PropertyTemplateFindOptions.Default, so the IgnoreCase check further down never
            // dereferences null. Whether the case-insensitive scan runs for callers who omit the
            // argument therefore depends on what Default carries.
            options = options ?? PropertyTemplateFindOptions.Default;
            // Declared ahead of the call because TryGetValue writes it through out. On a miss it
            // holds default(IPropertyTemplate), which is null, and the code does not read it again
            // after that.
            IPropertyTemplate result;
            // First step: an exact probe of the local table. ByName is a Dictionary created with
            // no comparer, so it uses the default ordinal, case-sensitive string equality. For
            // example, "Porosity" hits, while "porosity" or "Porosity " with a trailing space miss
            // and fall through to the later steps.
            if (ByName.TryGetValue(name, out result))
            {
                // An exact local hit returns at once. Neither the case-insensitive scan nor the
                // Petrel table is consulted, so a name present in both ByName and
                // PetrelPropertyTemplateMapper.ByName always resolves to the Jewel template.
                return result;
            }
            // The second step runs only after an exact miss and only when the caller asked to
            // ignore case. Without this flag, a name that differs from a local key only by case
            // skips straight to the Petrel table and may resolve there or to Undefined instead.
            if (options.IgnoreCase)
            {
                // A linear scan over every local entry, because the dictionary's own comparer is
                // case-sensitive and cannot answer a case-insensitive question. The cost grows
                // with the table size on every miss that reaches this step. Callers doing many
                // lookups with IgnoreCase and names that are not exact pay that cost each time.
                foreach (var kvp in ByName)
                {
                    // Compares under invariant-culture case folding only. Spacing and punctuation
                    // must still match exactly, so "porosity, effective" finds "Porosity,
                    // Effective", but "Porosity,Effective" with no space does not. Because of the
                    // early TryGetValue, name is never null when this line runs.
                    if (string.Equals(kvp.Key, name, StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Returns the first case-insensitive match in the dictionary's enumeration
                        // order. If two keys ever differed only by case, which one this returns
                        // would depend on that order rather than on the key text.
                        return kvp.Value;
                    }
                }
            }
            // Third and fourth steps. The name is probed as given against
            // PetrelPropertyTemplateMapper.ByName through that table's own TryGetValue, and this
            // code applies no case folding to it. A miss there yields
            // JewelPropertyTemplate.Undefined. For example, with IgnoreCase false, "porosity"
            // misses locally and is looked up as-is in the Petrel table. With IgnoreCase true, the
            // same input resolves locally to Porosity first, so the Petrel table is never reached.
            return PetrelPropertyTemplateMapper.ByName.TryGetValue(name, out var supplementResult)
                ? supplementResult
                : JewelPropertyTemplate.Undefined;
        }

        /// <summary>
        /// Returns the template whose identifier equals guid, or JewelPropertyTemplate.Undefined
        /// when the table has no such key. Guid equality compares values, not references, so an
        /// identifier parsed from text or bytes matches an entry built from the same value.
        /// Guid.Empty and any unlisted value take the fallback. Unlike the name overload, there is
        /// no secondary table and no options parameter.
        /// </summary>
        public IPropertyTemplate FindPropertyTemplate(Guid guid)
        {
            // A single hash probe with no fallback chain. Guid is a non-nullable value type, so
            // this overload has no null-key case. Because the Undefined template also has its own
            // key in ByGuid, a hit on that key and a miss both return the same value.
            return ByGuid.TryGetValue(guid, out var result) ? result : JewelPropertyTemplate.Undefined;
        }
        #endregion

        #endregion

        #region Readonly & static fields and constants

        /// <summary>
        /// Maps display names to templates for the name overload of FindPropertyTemplate. Keys are
        /// the exact strings a caller must pass for the first, case-sensitive step, including
        /// spaces, commas, parentheses, slashes and apostrophes. The collection initializer calls
        /// Add for each pair, so a duplicate key would throw while the type is being initialized.
        /// That surfaces as a TypeInitializationException on first use of the class. The field
        /// reference is readonly, but the dictionary behind it can still be changed through
        /// IDictionary, and any such change affects every lookup. The JetBrains attributes are
        /// hints to static analysis only and add no runtime null checks.
        /// </summary>
        [NotNull]
        [ItemNotNull]
        public static readonly IDictionary<string, IPropertyTemplate>
            ByName = new Dictionary<string, IPropertyTemplate>
            {
                { "1-Way Time", JewelPropertyTemplate.OneWayTime },
                { "2-Way Time", JewelPropertyTemplate.TwoWayTime },
                { "Acoustic Slowness, log", JewelPropertyTemplate.AcousticSlownessLog },
                { "Actnum", JewelPropertyTemplate.Actnum },
                { "Angle", JewelPropertyTemplate.Angle },
                { "Aquifer", JewelPropertyTemplate.Aquifer },
                { "Area", JewelPropertyTemplate.Area },
                { "Azimuth", JewelPropertyTemplate.Azimuth },
                { "Barrel of Oil Equivalent", JewelPropertyTemplate.BarrelOfOilEquivalent },
                { "Caliper", JewelPropertyTemplate.Caliper },
                { "Cell Type", JewelPropertyTemplate.CellType },
                { "Compartment", JewelPropertyTemplate.Compartment },
                { "Compressibility", JewelPropertyTemplate.Compressibility },
                { "Core Permeability, Horiz", JewelPropertyTemplate.CorePermeabilityHoriz },
                { "Core Permeability, Vert", JewelPropertyTemplate.CorePermeabilityVert },
                { "Core Photo", JewelPropertyTemplate.CorePhoto },
                { "Core Porosity", JewelPropertyTemplate.CorePorosity },
                { "Cumulative Gas Injection", JewelPropertyTemplate.CumulativeGasInjection },
                { "Cumulative Gas Lift", JewelPropertyTemplate.CumulativeGasLift },
                { "Cumulative Gas Production", JewelPropertyTemplate.CumulativeGasProduction },
                { "Cumulative Gas Sales", JewelPropertyTemplate.CumulativeGasSales },
                { "Cumulative Molar Production", JewelPropertyTemplate.CumulativeMolarProduction },
                { "Cumulative Oil Production", JewelPropertyTemplate.CumulativeOilProduction },
                { "Cumulative Water Injection", JewelPropertyTemplate.CumulativeWaterInjection },
                { "Cumulative Water Production", JewelPropertyTemplate.CumulativeWaterProduction },
                { "Density", JewelPropertyTemplate.Density },
                { "Depth", JewelPropertyTemplate.Depth },
                { "Diameter", JewelPropertyTemplate.Diameter },
                { "Diffusion Coefficient", JewelPropertyTemplate.DiffusionCoefficient },
                { "Dimensionless Quantity", JewelPropertyTemplate.DimensionlessQuantity },
                { "Dip", JewelPropertyTemplate.Dip },
                { "Dip azimuth", JewelPropertyTemplate.DipAzimuth },
                { "Dipmeter Azimuth", JewelPropertyTemplate.DipmeterAzimuth },
                { "Dipmeter Dip", JewelPropertyTemplate.DipmeterDip },
                { "Discrete Byte", JewelPropertyTemplate.DiscreteByte },
                { "Discrete Int", JewelPropertyTemplate.DiscreteInt },
                { "Discrete Short", JewelPropertyTemplate.DiscreteShort },
                { "Displacement", JewelPropertyTemplate.Displacement },
                { "Distance", JewelPropertyTemplate.Distance },
                { "DLS", JewelPropertyTemplate.DLS },
                { "Drilling Exponent", JewelPropertyTemplate.DrillingExponent },
                { "Effective Stress Ratio", JewelPropertyTemplate.EffectiveStressRatio },
                { "Electrical Conductivity", JewelPropertyTemplate.ElectricalConductivity },
                { "Electrical Potential", JewelPropertyTemplate.ElectricalPotential },
                { "Electrical Resistance", JewelPropertyTemplate.ElectricalResistance },
                { "Element aspect ratio", JewelPropertyTemplate.ElementAspectRatio },
                { "Element surface area", JewelPropertyTemplate.ElementSurfaceArea },
                { "EMW Drilling Events", JewelPropertyTemplate.EMWDrillingEvents },
                { "EMW Overburden Stress", JewelPropertyTemplate.EMWOverburdenStress },
                { "EMW Stress", JewelPropertyTemplate.EMWStress },
                { "Energy", JewelPropertyTemplate.Energy },
                { "Equivalent Circulation Density", JewelPropertyTemplate.EquivalentCirculationDensity },
                { "Equivalent Mud Weight", JewelPropertyTemplate.EquivalentMudWeight },
                { "Equivalent Static Density", JewelPropertyTemplate.EquivalentStaticDensity },
                { "Facies", JewelPropertyTemplate.Facies },
                { "Failure Criterion", JewelPropertyTemplate.FailureCriterion },
                { "Fault seal", JewelPropertyTemplate.FaultSeal },
                { "Fluid Expansion Factor", JewelPropertyTemplate.FluidExpansionFactor },
                { "FluidType", JewelPropertyTemplate.FluidType },
                { "Formation Volume Factor Gas", JewelPropertyTemplate.FormationVolumeFactorGas },
                { "Formation Volume Factor Oil", JewelPropertyTemplate.FormationVolumeFactorOil },
                { "Formation Volume Factor Water", JewelPropertyTemplate.FormationVolumeFactorWater },
                { "Fraction", JewelPropertyTemplate.Fraction },
                { "Fraction particles", JewelPropertyTemplate.FractionParticles },
                { "Fracture Conductivity", JewelPropertyTemplate.FractureConductivity },
                { "Fracture Width", JewelPropertyTemplate.FractureWidth },
                { "Gamma Ray", JewelPropertyTemplate.GammaRay },
                { "Gas Content", JewelPropertyTemplate.GasContent },
                { "Gas Injection Rate", JewelPropertyTemplate.GasInjectionRate },
                { "Gas Lift Rate", JewelPropertyTemplate.GasLiftRate },
                { "Gas Liquid Ratio", JewelPropertyTemplate.GasLiquidRatio },
                { "Gas Oil Ratio", JewelPropertyTemplate.GasOilRatio },
                { "Gas Production Rate", JewelPropertyTemplate.GasProductionRate },
                { "Gas Ratio", JewelPropertyTemplate.GasRatio },
                { "Gas Sales Rate", JewelPropertyTemplate.GasSalesRate },
                { "Gas Water Ratio", JewelPropertyTemplate.GasWaterRatio },
                { "Hydrocarbon Production", JewelPropertyTemplate.HydrocarbonProduction },
                { "Inclination", JewelPropertyTemplate.Inclination },
                { "INPEFA", JewelPropertyTemplate.INPEFA },
                { "Interfacial Tension", JewelPropertyTemplate.InterfacialTension },
                { "Inverse Pressure", JewelPropertyTemplate.InversePressure },
                { "K Factor", JewelPropertyTemplate.KFactor },
                { "K Factor, Time", JewelPropertyTemplate.KFactorTime },
                { "Lateral Coordinates", JewelPropertyTemplate.LateralCoordinates },
                { "Lateral Dimension", JewelPropertyTemplate.LateralDimension },
                { "LatLong", JewelPropertyTemplate.LatLong },
                { "Layer", JewelPropertyTemplate.Layer },
                { "Length", JewelPropertyTemplate.Length },
                { "Liquid Gas Ratio", JewelPropertyTemplate.LiquidGasRatio },
                { "Liquid Production Rate", JewelPropertyTemplate.LiquidProductionRate },
                { "Liquid Ratio", JewelPropertyTemplate.LiquidRatio },
                { "Lithology", JewelPropertyTemplate.Lithology },
                { "Mass", JewelPropertyTemplate.Mass },
                { "Mass Production Rate", JewelPropertyTemplate.MassProductionRate },
                { "Material", JewelPropertyTemplate.Material },
                { "Maximum horizontal stress azimuth", JewelPropertyTemplate.MaximumHorizontalStressAzimuth },
                { "Molar Density", JewelPropertyTemplate.MolarDensity },
                { "Molar Gas Content", JewelPropertyTemplate.MolarGasContent },
                { "Molar Production Rate", JewelPropertyTemplate.MolarProductionRate },
                { "Mud Weight", JewelPropertyTemplate.MudWeight },
                { "Net Rock", JewelPropertyTemplate.NetRock },
                { "Normalized Fluid Diffusivity", JewelPropertyTemplate.NormalizedFluidDiffusivity },
                { "Normalized Ratio", JewelPropertyTemplate.NormalizedRatio },
                { "Ntg", JewelPropertyTemplate.Ntg },
                { "Oil Cut", JewelPropertyTemplate.OilCut },
                { "Oil Gas Ratio", JewelPropertyTemplate.OilGasRatio },
                { "Oil Production Rate", JewelPropertyTemplate.OilProductionRate },
                { "Oil Water Ratio", JewelPropertyTemplate.OilWaterRatio },
                { "Ontime", JewelPropertyTemplate.Ontime },
                { "Overburden Density", JewelPropertyTemplate.OverburdenDensity },
                { "Overburden Stress", JewelPropertyTemplate.OverburdenStress },
                { "Perforation", JewelPropertyTemplate.Perforation },
                { "PermeabilityX", JewelPropertyTemplate.PermeabilityX },
                { "PermeabilityY", JewelPropertyTemplate.PermeabilityY },
                { "PermeabilityZ", JewelPropertyTemplate.PermeabilityZ },
                { "Poisson's Ratio", JewelPropertyTemplate.PoissonsRatio },
                { "Porosity", JewelPropertyTemplate.Porosity },
                { "Porosity, Effective", JewelPropertyTemplate.PorosityEffective },
                { "Porosity, Neutron", JewelPropertyTemplate.PorosityNeutron },
                { "Porosity, Total", JewelPropertyTemplate.PorosityTotal },
                { "Pressure", JewelPropertyTemplate.Pressure },
                { "Pressure Gradient", JewelPropertyTemplate.PressureGradient },
                { "Principal Stress", JewelPropertyTemplate.PrincipalStress },
                { "Principal Stress Gradient", JewelPropertyTemplate.PrincipalStressGradient },
                { "Probability", JewelPropertyTemplate.Probability },
                { "Proppant Concentration", JewelPropertyTemplate.ProppantConcentration },
                { "Proppant Concentration/Area", JewelPropertyTemplate.ProppantConcentrationArea },
                { "Pseudo Density", JewelPropertyTemplate.PseudoDensity },
                { "Rate of Penetration", JewelPropertyTemplate.RateOfPenetration },
                { "Ratio", JewelPropertyTemplate.Ratio },
                { "Recovery", JewelPropertyTemplate.Recovery },
                { "Region", JewelPropertyTemplate.Region },
                { "Resistivity", JewelPropertyTemplate.Resistivity },
                { "RGB", JewelPropertyTemplate.RGB },
                { "Rock Modulus", JewelPropertyTemplate.RockModulus },
                { "Rock Strength", JewelPropertyTemplate.RockStrength },
                { "Rotation Speed", JewelPropertyTemplate.RotationSpeed },
                { "Salinity", JewelPropertyTemplate.Salinity },
                { "Saturation", JewelPropertyTemplate.Saturation },
                { "Saturation (connate water)", JewelPropertyTemplate.SaturationConnateWater },
                { "Saturation (gas)", JewelPropertyTemplate.SaturationGas },
                { "Saturation (hydrocarbons)", JewelPropertyTemplate.SaturationHydrocarbons },
                { "Saturation (oil)", JewelPropertyTemplate.SaturationOil },
                { "Saturation (water)", JewelPropertyTemplate.SaturationWater },
                { "Segment", JewelPropertyTemplate.Segment },
                { "Seismic AI, absolute", JewelPropertyTemplate.SeismicAIAbsolute },
                { "Seismic AI, relative 16bit", JewelPropertyTemplate.SeismicAIRelativeOne6bit },
                { "Seismic AI, relative 8bit", JewelPropertyTemplate.SeismicAIRelative8bit },
                { "Seismic Byte", JewelPropertyTemplate.SeismicByte },
                { "Seismic Coherency", JewelPropertyTemplate.SeismicCoherency },
                { "Seismic DipAziComb_16", JewelPropertyTemplate.SeismicDipAziComb_One6 },
                { "Seismic DipAziComb_8", JewelPropertyTemplate.SeismicDipAziComb_8 },
                { "Seismic Float", JewelPropertyTemplate.SeismicFloat },
                { "Seismic Float, 16 bit compressed", JewelPropertyTemplate.SeismicFloatOne6BitCompressed },
                { "Seismic Float, 8 bit compressed", JewelPropertyTemplate.SeismicFloat8BitCompressed },
                { "Seismic Inst Amplitude", JewelPropertyTemplate.SeismicInstAmplitude },
                { "Seismic Inst Phase", JewelPropertyTemplate.SeismicInstPhase },
                { "Seismic Int", JewelPropertyTemplate.SeismicInt },
                { "Seismic P-wave AI, absolute", JewelPropertyTemplate.SeismicPwaveAIAbsolute },
                { "Seismic P-wave AI, relative 16bit", JewelPropertyTemplate.SeismicPwaveAIRelativeOne6bit },
                { "Seismic P-wave AI, relative 8bit", JewelPropertyTemplate.SeismicPwaveAIRelative8bit },
                { "Seismic Reflectivity 16bit", JewelPropertyTemplate.SeismicReflectivityOne6bit },
                { "Seismic Reflectivity 8bit", JewelPropertyTemplate.SeismicReflectivity8bit },
                { "Seismic RMS Amplitude", JewelPropertyTemplate.SeismicRMSAmplitude },
                { "Seismic S-wave AI, absolute", JewelPropertyTemplate.SeismicSwaveAIAbsolute },
                { "Seismic S-wave AI, relative 16bit", JewelPropertyTemplate.SeismicSwaveAIRelativeOne6bit },
                { "Seismic S-wave AI, relative 8bit", JewelPropertyTemplate.SeismicSwaveAIRelative8bit },
                { "Seismic Short", JewelPropertyTemplate.SeismicShort },
                { "Seismic Sweetness", JewelPropertyTemplate.SeismicSweetness },
                { "Shear Slowness, log", JewelPropertyTemplate.ShearSlownessLog },
                { "Shear Velocity, Interval", JewelPropertyTemplate.ShearVelocityInterval },
                { "Simulation Time", JewelPropertyTemplate.SimulationTime },
                { "Smoothness", JewelPropertyTemplate.Smoothness },
                { "Solvent Injection", JewelPropertyTemplate.SolventInjection },
                { "Stack", JewelPropertyTemplate.Stack },
                { "Strain", JewelPropertyTemplate.Strain },
                { "Stress", JewelPropertyTemplate.Stress },
                { "Stress Gradient", JewelPropertyTemplate.StressGradient },
                { "Stress Ratio", JewelPropertyTemplate.StressRatio },
                { "Strike", JewelPropertyTemplate.Strike },
                { "Tectonic Strain", JewelPropertyTemplate.TectonicStrain },
                { "Temperature", JewelPropertyTemplate.Temperature },
                { "Temperature Difference", JewelPropertyTemplate.TemperatureDifference },
                { "Tension", JewelPropertyTemplate.Tension },
                { "Tetrahedron Maximum Angle", JewelPropertyTemplate.TetrahedronMaximumAngle },
                { "Tetrahedron Maximum Dihedral Angle", JewelPropertyTemplate.TetrahedronMaximumDihedralAngle },
                { "Tetrahedron Maximum Solid Angle", JewelPropertyTemplate.TetrahedronMaximumSolidAngle },
                { "Tetrahedron Minimum Angle", JewelPropertyTemplate.TetrahedronMinimumAngle },
                { "Tetrahedron Minimum Dihedral Angle", JewelPropertyTemplate.TetrahedronMinimumDihedralAngle },
                { "Tetrahedron Minimum Solid Angle", JewelPropertyTemplate.TetrahedronMinimumSolidAngle },
                { "Thermal Expansion Coefficient", JewelPropertyTemplate.ThermalExpansionCoefficient },
                { "Thickness", JewelPropertyTemplate.Thickness },
                { "Time", JewelPropertyTemplate.Time },
                { "Torque", JewelPropertyTemplate.Torque },
                { "Transmissibility", JewelPropertyTemplate.Transmissibility },
                { "Trend", JewelPropertyTemplate.Trend },
                { "Triangle Area", JewelPropertyTemplate.TriangleArea },
                { "Triangle Minimum Angle", JewelPropertyTemplate.TriangleMinimumAngle },
                { "Undefined", JewelPropertyTemplate.Undefined },
                { "Unitless", JewelPropertyTemplate.Unitless },
                { "Velocity", JewelPropertyTemplate.Velocity },
                { "Velocity, Average", JewelPropertyTemplate.VelocityAverage },
                { "Velocity, Interval", JewelPropertyTemplate.VelocityInterval },
                { "Velocity, Residual", JewelPropertyTemplate.VelocityResidual },
                { "Velocity, RMS", JewelPropertyTemplate.VelocityRMS },
                { "Vertical Coordinates", JewelPropertyTemplate.VerticalCoordinates },
                { "Viscosity", JewelPropertyTemplate.Viscosity },
                { "Volume", JewelPropertyTemplate.Volume },
                { "Volume Gas", JewelPropertyTemplate.VolumeGas },
                { "Volume Oil", JewelPropertyTemplate.VolumeOil },
                { "Volume Per Area", JewelPropertyTemplate.VolumePerArea },
                { "Volume Water", JewelPropertyTemplate.VolumeWater },
                { "Volumetric Gas Content", JewelPropertyTemplate.VolumetricGasContent },
                { "VShale", JewelPropertyTemplate.VShale },
                { "Water Cut", JewelPropertyTemplate.WaterCut },
                { "Water Gas Ratio", JewelPropertyTemplate.WaterGasRatio },
                { "Water Injection Rate", JewelPropertyTemplate.WaterInjectionRate },
                { "Water Oil Ratio", JewelPropertyTemplate.WaterOilRatio },
                { "Water Production Rate", JewelPropertyTemplate.WaterProductionRate },
                { "Weight on Bit", JewelPropertyTemplate.WeightOnBit },
                { "Width Angle", JewelPropertyTemplate.WidthAngle },
                { "Young's Modulus", JewelPropertyTemplate.YoungsModulus },
                { "Zone", JewelPropertyTemplate.Zone }
            };

        /// <summary>
        /// Maps template identifiers to the same JewelPropertyTemplate members that ByName uses,
        /// for the Guid overload of FindPropertyTemplate. Each key is built with the Guid(int,
        /// short, short, byte × 8) constructor. The first three arguments are signed, which is why
        /// negative values appear. As with ByName, the initializer's Add calls make any repeated
        /// Guid fail type initialization. Entries are not derived from ByName, so a template added
        /// to one table must be added here by hand with its identifier to be reachable by Guid.
        /// Lookup order is irrelevant, because a hash lookup never depends on the order the entries
        /// appear in the initializer.
        /// </summary>
        [NotNull]
        [ItemNotNull]
        public static readonly IDictionary<Guid, IPropertyTemplate>
            ByGuid = new Dictionary<Guid, IPropertyTemplate>
            {
                { new Guid(1600782050, 26403, 4573, 185, 180, 153, 123, 199, 161, 193, 93), JewelPropertyTemplate.OneWayTime },
                { new Guid(1340938300, 26403, 4573, 185, 180, 153, 123, 199, 161, 193, 93), JewelPropertyTemplate.TwoWayTime },
                { new Guid(-809967525, -28003, 18903, 128, 98, 88, 53, 110, 227, 3, 203), JewelPropertyTemplate.AcousticSlownessLog },
                { new Guid(859299119, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.Actnum },
                { new Guid(-1267899560, 22186, 17637, 142, 6, 155, 235, 46, 109, 142, 146), JewelPropertyTemplate.Angle },
                { new Guid(1010241667, -21523, 18523, 137, 181, 98, 6, 164, 32, 189, 247), JewelPropertyTemplate.Aquifer },
                { new Guid(1616182226, -10642, 18601, 147, 108, 50, 179, 102, 147, 164, 51), JewelPropertyTemplate.Area },
                { new Guid(1901926100, -10269, 17632, 163, 187, 245, 45, 115, 228, 59, 199), JewelPropertyTemplate.Azimuth },
                { new Guid(-1868026712, -21726, 19545, 156, 188, 167, 43, 178, 187, 35, 31), JewelPropertyTemplate.BarrelOfOilEquivalent },
                { new Guid(-502357798, 25790, 4573, 191, 184, 204, 135, 160, 82, 41, 51), JewelPropertyTemplate.Caliper },
                { new Guid(669230646, -30960, 19340, 142, 24, 76, 215, 96, 153, 57, 70), JewelPropertyTemplate.CellType },
                { new Guid(-26677936, 30648, 19068, 162, 61, 29, 113, 227, 170, 71, 198), JewelPropertyTemplate.Compartment },
                { new Guid(859455176, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.Compressibility },
                { new Guid(-1999653996, 26403, 4573, 185, 180, 153, 123, 199, 161, 193, 93), JewelPropertyTemplate.CorePermeabilityHoriz },
                { new Guid(-1729497746, 26403, 4573, 185, 180, 153, 123, 199, 161, 193, 93), JewelPropertyTemplate.CorePermeabilityVert },
                { new Guid(-77031573, 17199, 18835, 189, 68, 91, 176, 159, 88, 111, 194), JewelPropertyTemplate.CorePhoto },
                { new Guid(1900469550, 26403, 4573, 185, 180, 153, 123, 199, 161, 193, 93), JewelPropertyTemplate.CorePorosity },
                { new Guid(859455167, 14742, -30502, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.CumulativeGasInjection },
                { new Guid(859455169, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.CumulativeGasLift },
                { new Guid(859455171, 16774, -27942, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.CumulativeGasProduction },
                { new Guid(859455169, 14726, -26150, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.CumulativeGasSales },
                { new Guid(510425766, 4024, 17451, 150, 221, 214, 109, 176, 248, 9, 57), JewelPropertyTemplate.CumulativeMolarProduction },
                { new Guid(859455171, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.CumulativeOilProduction },
                { new Guid(859455167, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.CumulativeWaterInjection },
                { new Guid(859455171, 16518, -27942, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.CumulativeWaterProduction },
                { new Guid(859299121, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.Density },
                { new Guid(859299122, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.Depth },
                { new Guid(-52967966, 28388, 20174, 167, 216, 16, 123, 142, 146, 247, 162), JewelPropertyTemplate.Diameter },
                { new Guid(-35327184, 22370, 17738, 157, 202, 177, 2, 150, 243, 84, 232), JewelPropertyTemplate.DiffusionCoefficient },
                { new Guid(809028573, 21855, 18567, 138, 242, 183, 98, 29, 193, 43, 65), JewelPropertyTemplate.DimensionlessQuantity },
                { new Guid(68149642, 22337, 17869, 139, 201, 138, 98, 94, 78, 30, 5), JewelPropertyTemplate.Dip },
                { new Guid(-2131918254, -10149, 20069, 162, 248, 189, 208, 91, 143, 5, 136), JewelPropertyTemplate.DipAzimuth },
                { new Guid(-1249028996, 26403, 4573, 185, 180, 153, 123, 199, 161, 193, 93), JewelPropertyTemplate.DipmeterAzimuth },
                { new Guid(-1514653996, 26403, 4573, 185, 180, 153, 123, 199, 161, 193, 93), JewelPropertyTemplate.DipmeterDip },
                { new Guid(859455183, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.DiscreteByte },
                { new Guid(859455181, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.DiscreteInt },
                { new Guid(859455182, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.DiscreteShort },
                { new Guid(-89390276, 21425, 17427, 161, 254, 211, 46, 173, 199, 83, 236), JewelPropertyTemplate.Displacement },
                { new Guid(859299126, 14726, 4570, 175, 183, 218, 17, 100, 220, 193, 207), JewelPropertyTemplate.Distance },
                { new Guid(660575432, -4797, 19748, 154, 78, 53, 152, 254, 16, 252, 210), JewelPropertyTemplate.DLS },
                { new Guid(638927716, 10959, 18722, 170, 121, 140, 21, 4, 72, 57, 85), JewelPropertyTemplate.DrillingExponent },
                { new Guid(2046972655, 6158, 16590, 167, 15, 213, 100, 122, 114, 199, 151), JewelPropertyTemplate.EffectiveStressRatio },
                { new Guid(-220432464, -9677, 19682, 169, 54, 251, 101, 235, 241, 225, 91), JewelPropertyTemplate.ElectricalConductivity },
                { new Guid(859455180, 14726, 4570, 175, 183, 218, 71, 84, 172, 194, 255), JewelPropertyTemplate.ElectricalPotential },
                { new Guid(859455180, 14726, 4570, 175, 183, 218, 71, 103, 172, 194, 255), JewelPropertyTemplate.ElectricalResistance },
                { new Guid(-67604477, -24928, 19883, 142, 205, 221, 147, 183, 65, 84, 211), JewelPropertyTemplate.ElementAspectRatio },
                { new Guid(-233255650, 8937, 20283, 191, 193, 246, 147, 110, 85, 188, 182), JewelPropertyTemplate.ElementSurfaceArea },
                { new Guid(348512427, -4283, 16933, 178, 22, 40, 147, 6, 35, 150, 195), JewelPropertyTemplate.EMWDrillingEvents },
                { new Guid(-147537054, -30780, 17705, 170, 12, 49, 219, 201, 225, 176, 156), JewelPropertyTemplate.EMWOverburdenStress },
                { new Guid(1469007864, -27500, 17527, 159, 238, 139, 155, 151, 14, 159, 46), JewelPropertyTemplate.EMWStress },
                { new Guid(-795771558, 14915, 18289, 181, 167, 15, 180, 41, 44, 240, 53), JewelPropertyTemplate.Energy },
                { new Guid(540234825, 11220, 20340, 130, 153, 101, 88, 191, 92, 158, 42), JewelPropertyTemplate.EquivalentCirculationDensity },
                { new Guid(1327681345, -20297, 19948, 170, 133, 126, 62, 52, 167, 94, 121), JewelPropertyTemplate.EquivalentMudWeight },
                { new Guid(2123859927, -444, 17947, 144, 154, 38, 43, 191, 38, 247, 219), JewelPropertyTemplate.EquivalentStaticDensity },
                { new Guid(-331081057, -2869, 19296, 155, 233, 73, 129, 49, 252, 183, 45), JewelPropertyTemplate.Facies },
                { new Guid(1284690403, -9483, 18104, 174, 53, 123, 160, 238, 19, 202, 117), JewelPropertyTemplate.FailureCriterion },
                { new Guid(-103674614, -18413, 19995, 169, 164, 247, 206, 61, 56, 216, 241), JewelPropertyTemplate.FaultSeal },
                { new Guid(859299124, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.FluidExpansionFactor },
                { new Guid(683718564, -10709, 16627, 151, 200, 124, 206, 213, 152, 247, 164), JewelPropertyTemplate.FluidType },
                { new Guid(1029563679, -24234, 17884, 152, 105, 126, 119, 238, 69, 184, 100), JewelPropertyTemplate.FormationVolumeFactorGas },
                { new Guid(1219781358, -10253, 18021, 170, 67, 253, 163, 194, 25, 100, 254), JewelPropertyTemplate.FormationVolumeFactorOil },
                { new Guid(-1390476177, 21852, 17824, 180, 181, 125, 105, 37, 213, 105, 164), JewelPropertyTemplate.FormationVolumeFactorWater },
                { new Guid(-715873535, 30649, 17645, 184, 170, 82, 18, 0, 3, 55, 133), JewelPropertyTemplate.Fraction },
                { new Guid(859455180, 14726, 4570, 175, 183, 218, 17, 144, 172, 194, 255), JewelPropertyTemplate.FractionParticles },
                { new Guid(1057649831, 25688, 17250, 165, 96, 31, 215, 62, 167, 52, 167), JewelPropertyTemplate.FractureConductivity },
                { new Guid(890237531, -18807, 16445, 161, 59, 65, 78, 127, 153, 28, 127), JewelPropertyTemplate.FractureWidth },
                { new Guid(859455180, 14726, 4570, 175, 183, 218, 39, 84, 172, 194, 255), JewelPropertyTemplate.GammaRay },
                { new Guid(-777263451, -18347, 19723, 183, 121, 125, 129, 174, 216, 219, 195), JewelPropertyTemplate.GasContent },
                { new Guid(859455168, 14726, 27098, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.GasInjectionRate },
                { new Guid(859455170, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.GasLiftRate },
                { new Guid(187568473, 9808, 17102, 160, 74, 68, 120, 221, 150, 191, 152), JewelPropertyTemplate.GasLiquidRatio },
                { new Guid(859455166, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.GasOilRatio },
                { new Guid(859455172, 14726, -27174, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.GasProductionRate },
                { new Guid(1425324097, -24037, 20144, 142, 15, 243, 3, 177, 3, 25, 116), JewelPropertyTemplate.GasRatio },
                { new Guid(859455170, 14726, -26918, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.GasSalesRate },
                { new Guid(859455166, 14726, 4570, 175, 183, 255, 85, 148, 172, 194, 255), JewelPropertyTemplate.GasWaterRatio },
                { new Guid(-1643676959, -18897, 17140, 147, 0, 189, 69, 19, 92, 128, 218), JewelPropertyTemplate.HydrocarbonProduction },
                { new Guid(-959106094, 8916, 4578, 155, 203, 77, 118, 97, 136, 112, 155), JewelPropertyTemplate.Inclination },
                { new Guid(-1305316114, 29044, 19687, 175, 124, 215, 17, 63, 180, 190, 18), JewelPropertyTemplate.INPEFA },
                { new Guid(859455178, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.InterfacialTension },
                { new Guid(1314384074, -15581, 18992, 191, 112, 166, 73, 222, 198, 132, 90), JewelPropertyTemplate.InversePressure },
                { new Guid(701620604, -32600, 4573, 185, 214, 183, 52, 133, 255, 84, 48), JewelPropertyTemplate.KFactor },
                { new Guid(701559196, -32600, 4573, 185, 214, 183, 52, 133, 255, 84, 48), JewelPropertyTemplate.KFactorTime },
                { new Guid(859299125, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.LateralCoordinates },
                { new Guid(859299126, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.LateralDimension },
                { new Guid(416347995, -32032, 17969, 178, 224, 210, 124, 119, 59, 93, 111), JewelPropertyTemplate.LatLong },
                { new Guid(108287476, -25148, 17576, 169, 36, 179, 122, 206, 50, 190, 197), JewelPropertyTemplate.Layer },
                { new Guid(162452116, 30050, 17845, 180, 106, 200, 134, 37, 216, 99, 123), JewelPropertyTemplate.Length },
                { new Guid(859455166, 14726, 4570, 175, 183, 17, 85, 148, 172, 194, 255), JewelPropertyTemplate.LiquidGasRatio },
                { new Guid(703988307, -15049, 17917, 166, 238, 20, 245, 206, 77, 44, 20), JewelPropertyTemplate.LiquidProductionRate },
                { new Guid(1425324097, -24037, 20144, 142, 15, 243, 3, 177, 3, 25, 71), JewelPropertyTemplate.LiquidRatio },
                { new Guid(-2012630613, -4149, 16836, 136, 181, 201, 212, 216, 153, 131, 247), JewelPropertyTemplate.Lithology },
                { new Guid(-773568451, 17632, 18867, 180, 176, 24, 230, 16, 175, 149, 44), JewelPropertyTemplate.Mass },
                { new Guid(1696995508, 6944, 19870, 155, 128, 142, 220, 81, 140, 184, 119), JewelPropertyTemplate.MassProductionRate },
                { new Guid(348979286, -22238, 20210, 128, 222, 228, 12, 222, 204, 155, 3), JewelPropertyTemplate.Material },
                { new Guid(910843792, -27053, 17926, 184, 10, 11, 154, 96, 124, 141, 46), JewelPropertyTemplate.MaximumHorizontalStressAzimuth },
                { new Guid(1989147253, -14250, 20025, 132, 20, 196, 185, 150, 86, 115, 142), JewelPropertyTemplate.MolarDensity },
                { new Guid(-564070469, 17580, 18529, 175, 144, 218, 189, 173, 162, 207, 188), JewelPropertyTemplate.MolarGasContent },
                { new Guid(-1455179588, -9306, 19977, 131, 79, 62, 175, 239, 117, 89, 180), JewelPropertyTemplate.MolarProductionRate },
                { new Guid(1789808924, 13270, 19404, 157, 161, 222, 190, 48, 101, 101, 144), JewelPropertyTemplate.MudWeight },
                { new Guid(990379739, -18379, 19081, 157, 46, 217, 197, 19, 173, 141, 44), JewelPropertyTemplate.NetRock },
                { new Guid(1600100697, 17626, 18316, 129, 139, 7, 80, 167, 158, 226, 16), JewelPropertyTemplate.NormalizedFluidDiffusivity },
                { new Guid(-1190565117, -13814, 19877, 154, 59, 194, 55, 49, 210, 221, 215), JewelPropertyTemplate.NormalizedRatio },
                { new Guid(859299130, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.Ntg },
                { new Guid(859455173, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 170), JewelPropertyTemplate.OilCut },
                { new Guid(187568473, 9808, 17102, 160, 74, 138, 120, 221, 150, 191, 152), JewelPropertyTemplate.OilGasRatio },
                { new Guid(859455172, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.OilProductionRate },
                { new Guid(859455166, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 170), JewelPropertyTemplate.OilWaterRatio },
                { new Guid(859455180, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.Ontime },
                { new Guid(1817802901, 27791, 18321, 130, 107, 149, 39, 52, 109, 187, 29), JewelPropertyTemplate.OverburdenDensity },
                { new Guid(-939893000, 32351, 18295, 183, 191, 219, 220, 4, 42, 250, 239), JewelPropertyTemplate.OverburdenStress },
                { new Guid(859299132, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.Perforation },
                { new Guid(859299133, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.PermeabilityX },
                { new Guid(859299134, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.PermeabilityY },
                { new Guid(859299135, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.PermeabilityZ },
                { new Guid(1878456547, -16344, 18144, 131, 9, 177, 77, 238, 64, 255, 24), JewelPropertyTemplate.PoissonsRatio },
                { new Guid(859299136, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.Porosity },
                { new Guid(264081156, 25792, 4573, 191, 184, 204, 135, 160, 82, 41, 51), JewelPropertyTemplate.PorosityEffective },
                { new Guid(74620923, -20897, 18908, 143, 39, 51, 186, 158, 78, 233, 80), JewelPropertyTemplate.PorosityNeutron },
                { new Guid(-210606344, 25791, 4573, 191, 184, 204, 135, 160, 82, 41, 51), JewelPropertyTemplate.PorosityTotal },
                { new Guid(859299137, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.Pressure },
                { new Guid(541831930, -9192, 18355, 144, 249, 196, 64, 43, 10, 22, 5), JewelPropertyTemplate.PressureGradient },
                { new Guid(-193073490, 7185, 18786, 131, 111, 178, 198, 11, 190, 220, 179), JewelPropertyTemplate.PrincipalStress },
                { new Guid(-755953136, 27005, 20202, 160, 96, 71, 7, 12, 198, 172, 116), JewelPropertyTemplate.PrincipalStressGradient },
                { new Guid(10278795, -9565, 19472, 172, 5, 15, 128, 181, 54, 142, 41), JewelPropertyTemplate.Probability },
                { new Guid(1878523084, -18783, 19310, 184, 243, 189, 82, 155, 249, 162, 40), JewelPropertyTemplate.ProppantConcentration },
                { new Guid(1331493871, -3815, 19703, 184, 253, 249, 131, 82, 189, 114, 57), JewelPropertyTemplate.ProppantConcentrationArea },
                { new Guid(-1781712868, 8674, 16778, 180, 105, 222, 110, 142, 54, 60, 205), JewelPropertyTemplate.PseudoDensity },
                { new Guid(69646958, -7764, 17370, 142, 152, 35, 255, 44, 85, 66, 74), JewelPropertyTemplate.RateOfPenetration },
                { new Guid(1792997808, 32613, 17840, 182, 30, 247, 104, 50, 252, 223, 230), JewelPropertyTemplate.Ratio },
                { new Guid(859455179, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.Recovery },
                { new Guid(1451651179, -9493, 20172, 157, 194, 9, 228, 198, 83, 208, 194), JewelPropertyTemplate.Region },
                { new Guid(859455180, 14726, 4570, 175, 183, 218, 71, 144, 172, 194, 255), JewelPropertyTemplate.Resistivity },
                { new Guid(-523572452, -2402, 17766, 139, 130, 151, 170, 10, 157, 43, 132), JewelPropertyTemplate.RGB },
                { new Guid(514848636, 29590, 18137, 164, 103, 71, 24, 238, 28, 123, 142), JewelPropertyTemplate.RockModulus },
                { new Guid(-1003352544, 6317, 18807, 145, 112, 109, 139, 85, 125, 143, 89), JewelPropertyTemplate.RockStrength },
                { new Guid(-185865491, 19481, 16635, 150, 15, 238, 243, 93, 190, 239, 136), JewelPropertyTemplate.RotationSpeed },
                { new Guid(303328419, 30018, 18675, 175, 31, 69, 131, 73, 6, 196, 200), JewelPropertyTemplate.Salinity },
                { new Guid(859299138, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.Saturation },
                { new Guid(194266637, -30327, 19857, 130, 235, 214, 133, 197, 123, 54, 157), JewelPropertyTemplate.SaturationConnateWater },
                { new Guid(-52093096, 11593, 17793, 160, 80, 95, 108, 217, 66, 75, 145), JewelPropertyTemplate.SaturationGas },
                { new Guid(1058735952, 25791, 4573, 191, 184, 204, 135, 160, 82, 41, 51), JewelPropertyTemplate.SaturationHydrocarbons },
                { new Guid(-991274481, -28465, 17081, 165, 55, 197, 120, 30, 246, 180, 187), JewelPropertyTemplate.SaturationOil },
                { new Guid(614829702, 25791, 4573, 191, 184, 204, 135, 160, 82, 41, 51), JewelPropertyTemplate.SaturationWater },
                { new Guid(31817819, 22096, 17860, 165, 237, 230, 75, 209, 140, 161, 246), JewelPropertyTemplate.Segment },
                { new Guid(1717689754, 26404, 4573, 185, 180, 153, 123, 199, 161, 193, 93), JewelPropertyTemplate.SeismicAIAbsolute },
                { new Guid(679564754, 26404, 4573, 185, 180, 153, 123, 199, 161, 193, 93), JewelPropertyTemplate.SeismicAIRelativeOne6bit },
                { new Guid(531127254, 26404, 4573, 185, 180, 153, 123, 199, 161, 193, 93), JewelPropertyTemplate.SeismicAIRelative8bit },
                { new Guid(859299140, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.SeismicByte },
                { new Guid(-1441808792, 26404, 4573, 185, 180, 153, 123, 199, 161, 193, 93), JewelPropertyTemplate.SeismicCoherency },
                { new Guid(-1441808791, 26404, 4573, 185, 180, 153, 123, 199, 161, 193, 93), JewelPropertyTemplate.SeismicDipAziComb_One6 },
                { new Guid(-1441652542, 26404, 4573, 185, 180, 153, 123, 199, 161, 193, 93), JewelPropertyTemplate.SeismicDipAziComb_8 },
                { new Guid(859299141, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.SeismicFloat },
                { new Guid(859299109, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.SeismicFloatOne6BitCompressed },
                { new Guid(-1344510667, -8260, 19078, 187, 28, 143, 149, 109, 152, 67, 38), JewelPropertyTemplate.SeismicFloat8BitCompressed },
                { new Guid(-1984553031, -32597, 4573, 185, 214, 185, 17, 133, 255, 84, 48), JewelPropertyTemplate.SeismicInstAmplitude },
                { new Guid(-1273911795, -32599, 4573, 185, 214, 185, 17, 133, 255, 84, 48), JewelPropertyTemplate.SeismicInstPhase },
                { new Guid(859299142, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.SeismicInt },
                { new Guid(-1983279142, -13258, 16571, 180, 80, 88, 202, 196, 79, 58, 14), JewelPropertyTemplate.SeismicPwaveAIAbsolute },
                { new Guid(-1246486779, 4856, 18737, 158, 92, 26, 245, 134, 6, 89, 96), JewelPropertyTemplate.SeismicPwaveAIRelativeOne6bit },
                { new Guid(1018884779, 17341, 19941, 190, 190, 251, 45, 102, 117, 126, 242), JewelPropertyTemplate.SeismicPwaveAIRelative8bit },
                { new Guid(85346004, 26404, 4573, 185, 180, 153, 123, 199, 161, 193, 93), JewelPropertyTemplate.SeismicReflectivityOne6bit },
                { new Guid(-83403996, 26403, 4573, 185, 180, 153, 123, 199, 161, 193, 93), JewelPropertyTemplate.SeismicReflectivity8bit },
                { new Guid(-1984553030, -32597, 4573, 185, 214, 185, 17, 133, 255, 84, 48), JewelPropertyTemplate.SeismicRMSAmplitude },
                { new Guid(1146803174, 29714, 16451, 168, 33, 238, 8, 77, 139, 30, 223), JewelPropertyTemplate.SeismicSwaveAIAbsolute },
                { new Guid(2054125149, -25243, 16936, 187, 179, 133, 115, 139, 154, 175, 9), JewelPropertyTemplate.SeismicSwaveAIRelativeOne6bit },
                { new Guid(-1051586329, 5775, 19536, 140, 224, 228, 138, 30, 48, 46, 87), JewelPropertyTemplate.SeismicSwaveAIRelative8bit },
                { new Guid(859299143, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.SeismicShort },
                { new Guid(-1761263207, -32597, 4573, 185, 214, 185, 17, 133, 255, 84, 48), JewelPropertyTemplate.SeismicSweetness },
                { new Guid(993259785, 11769, 20170, 158, 147, 213, 190, 222, 97, 27, 247), JewelPropertyTemplate.ShearSlownessLog },
                { new Guid(-1544812380, 21580, 18490, 165, 56, 89, 188, 71, 25, 19, 78), JewelPropertyTemplate.ShearVelocityInterval },
                { new Guid(933232578, -13563, 4575, 168, 160, 253, 11, 223, 215, 32, 133), JewelPropertyTemplate.SimulationTime },
                { new Guid(68149628, 22337, 17869, 139, 201, 138, 98, 94, 78, 30, 5), JewelPropertyTemplate.Smoothness },
                { new Guid(1531348207, 3859, 17710, 158, 162, 143, 78, 114, 11, 31, 87), JewelPropertyTemplate.SolventInjection },
                { new Guid(859299144, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.Stack },
                { new Guid(1003095455, -21502, 16641, 178, 99, 142, 22, 105, 215, 63, 82), JewelPropertyTemplate.Strain },
                { new Guid(1666665509, -7415, 17907, 160, 209, 76, 113, 163, 165, 1, 190), JewelPropertyTemplate.Stress },
                { new Guid(-1631677799, -26958, 19657, 175, 93, 192, 124, 110, 90, 226, 171), JewelPropertyTemplate.StressGradient },
                { new Guid(842561688, -21713, 18780, 138, 167, 76, 252, 178, 167, 24, 252), JewelPropertyTemplate.StressRatio },
                { new Guid(416347995, -32032, 17969, 178, 224, 210, 124, 119, 59, 93, 63), JewelPropertyTemplate.Strike },
                { new Guid(1450633787, 9866, 19328, 130, 221, 191, 141, 160, 173, 69, 97), JewelPropertyTemplate.TectonicStrain },
                { new Guid(-703147538, 29561, 18387, 190, 124, 2, 252, 109, 52, 246, 68), JewelPropertyTemplate.Temperature },
                { new Guid(-112959437, -24053, 18974, 160, 130, 231, 75, 215, 63, 157, 174), JewelPropertyTemplate.TemperatureDifference },
                { new Guid(859455177, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.Tension },
                { new Guid(960259731, -14985, 18502, 184, 224, 142, 51, 212, 63, 89, 209), JewelPropertyTemplate.TetrahedronMaximumAngle },
                { new Guid(-319108869, -17130, 20392, 153, 128, 243, 111, 5, 155, 83, 177), JewelPropertyTemplate.TetrahedronMaximumDihedralAngle },
                { new Guid(253802654, -2120, 16813, 168, 227, 237, 235, 136, 38, 242, 246), JewelPropertyTemplate.TetrahedronMaximumSolidAngle },
                { new Guid(1377520482, 3129, 20471, 141, 227, 32, 250, 141, 89, 221, 6), JewelPropertyTemplate.TetrahedronMinimumAngle },
                { new Guid(1658081185, 5145, 19056, 149, 76, 23, 216, 243, 187, 27, 74), JewelPropertyTemplate.TetrahedronMinimumDihedralAngle },
                { new Guid(2012838574, -2575, 20404, 149, 249, 78, 230, 37, 125, 145, 255), JewelPropertyTemplate.TetrahedronMinimumSolidAngle },
                { new Guid(1062952629, -8758, 17513, 145, 102, 45, 204, 223, 247, 48, 208), JewelPropertyTemplate.ThermalExpansionCoefficient },
                { new Guid(859299145, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.Thickness },
                { new Guid(1933040948, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.Time },
                { new Guid(425028156, 6139, 19238, 129, 126, 55, 182, 189, 40, 57, 78), JewelPropertyTemplate.Torque },
                { new Guid(859299146, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.Transmissibility },
                { new Guid(-2040897727, 25972, 17926, 184, 10, 11, 154, 96, 124, 141, 46), JewelPropertyTemplate.Trend },
                { new Guid(-1024039178, 15875, 16675, 134, 43, 81, 125, 67, 66, 43, 46), JewelPropertyTemplate.TriangleArea },
                { new Guid(-104885455, 9401, 18423, 149, 106, 39, 86, 185, 151, 138, 115), JewelPropertyTemplate.TriangleMinimumAngle },
                { new Guid(859299147, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.Undefined },
                { new Guid(-1277096408, 26422, 18459, 176, 112, 224, 122, 139, 226, 122, 116), JewelPropertyTemplate.Unitless },
                { new Guid(-502885355, -23784, 16742, 142, 201, 191, 224, 240, 1, 180, 64), JewelPropertyTemplate.Velocity },
                { new Guid(701559194, -32600, 4573, 185, 214, 185, 17, 133, 255, 84, 48), JewelPropertyTemplate.VelocityAverage },
                { new Guid(701559193, -32600, 4573, 185, 214, 185, 17, 133, 255, 84, 48), JewelPropertyTemplate.VelocityInterval },
                { new Guid(701559196, -32600, 4573, 185, 214, 185, 17, 133, 255, 84, 48), JewelPropertyTemplate.VelocityResidual },
                { new Guid(701559195, -32600, 4573, 185, 214, 185, 17, 133, 255, 84, 48), JewelPropertyTemplate.VelocityRMS },
                { new Guid(859299148, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.VerticalCoordinates },
                { new Guid(859455175, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.Viscosity },
                { new Guid(859299149, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.Volume },
                { new Guid(-93422501, -26512, 20400, 137, 176, 16, 222, 206, 193, 18, 103), JewelPropertyTemplate.VolumeGas },
                { new Guid(1366248465, 19609, 18629, 133, 10, 137, 85, 165, 54, 144, 46), JewelPropertyTemplate.VolumeOil },
                { new Guid(-1633441392, 13900, 19448, 173, 112, 207, 120, 169, 99, 73, 64), JewelPropertyTemplate.VolumePerArea },
                { new Guid(-1434311974, -4933, 19192, 178, 241, 246, 228, 145, 195, 189, 127), JewelPropertyTemplate.VolumeWater },
                { new Guid(-996140682, 10269, 16966, 161, 55, 118, 186, 128, 247, 31, 209), JewelPropertyTemplate.VolumetricGasContent },
                { new Guid(1504236910, -22157, 17971, 178, 235, 81, 26, 167, 35, 125, 86), JewelPropertyTemplate.VShale },
                { new Guid(859455173, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.WaterCut },
                { new Guid(187568473, 9808, 17102, 160, 74, 137, 120, 221, 150, 191, 152), JewelPropertyTemplate.WaterGasRatio },
                { new Guid(859455168, 14726, 4570, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.WaterInjectionRate },
                { new Guid(187568473, 9808, 17102, 160, 74, 138, 120, 221, 150, 191, 85), JewelPropertyTemplate.WaterOilRatio },
                { new Guid(859455172, 14726, -27430, 175, 183, 218, 85, 148, 172, 194, 255), JewelPropertyTemplate.WaterProductionRate },
                { new Guid(1326663949, 5249, 19736, 128, 73, 145, 172, 12, 23, 55, 101), JewelPropertyTemplate.WeightOnBit },
                { new Guid(2125074556, -27801, 17429, 140, 203, 102, 81, 41, 140, 148, 22), JewelPropertyTemplate.WidthAngle },
                { new Guid(-1164916851, -17958, 18692, 145, 87, 137, 46, 74, 101, 8, 41), JewelPropertyTemplate.YoungsModulus },
                { new Guid(-1335574256, 28389, 16403, 185, 24, 250, 220, 11, 121, 5, 234), JewelPropertyTemplate.Zone }
            };

        #endregion
    }
}
