/*
 * Defines a fixed catalogue of shared property templates: one public static read-only field per
 * quantity, each a JewelPropertyTemplateStatic built from five string literals and exposed only
 * through the IPropertyTemplate interface. In every entry the first string repeats the field name,
 * the second is a readable label, and the last three are unit strings. The fourth and fifth unit
 * strings are always equal. Where the unit strings differ, the third is a metric form such as m,
 * Pa, rad or kg/m3, except where '-' pairs with 'v/v'. The fields are built once, in the order
 * written, before any of them is first read. No field refers to another, so reordering them
 * changes nothing. Callers pick a template by field name.
 */
using System;
using System.Collections.Generic;

namespace Talneto.BaselineZ.Utils.PropertyTemplates
{
	public partial class JewelPropertyTemplate
	{
		/// <summary>
		/// OneWayTime and TwoWayTime pass identical strings in every slot but the first. Only the
		/// first string or the field reference tells them apart, so any lookup keyed on the label
		/// or on a unit string would find both.
		/// </summary>
		public static readonly IPropertyTemplate OneWayTime = new JewelPropertyTemplateStatic("OneWayTime", "In-Situ Time", "s", "s", "s");
		/// <summary>
		/// Each field is created once and shared. readonly only stops the reference from being
		/// reassigned. A new JewelPropertyTemplateStatic built from the same five strings is still
		/// a different object, so a reference comparison matches only these instances.
		/// </summary>
		public static readonly IPropertyTemplate TwoWayTime = new JewelPropertyTemplateStatic("TwoWayTime", "In-Situ Time", "s", "s", "s");
		/// <summary>
		/// Slowness is time per distance, so the third and fourth units differ by a micro prefix
		/// and by the foot: 1 μs/ft = 1e-6 s / 0.3048 m ≈ 3.281e-6 s/m. The μ is a non-ASCII
		/// character, so the source encoding must keep it intact or the string will no longer match
		/// one written elsewhere. ShearSlownessLog uses the same triple.
		/// </summary>
		public static readonly IPropertyTemplate AcousticSlownessLog = new JewelPropertyTemplateStatic("AcousticSlownessLog", "Slowness", "s/m", "μs/ft", "μs/ft");
		/// <summary>
		/// '-' fills all three unit slots for categorical and index-like templates such as this
		/// one, Aquifer, CellType and Compartment, so these entries have no unit pair to convert
		/// between.
		/// </summary>
		public static readonly IPropertyTemplate Actnum = new JewelPropertyTemplateStatic("Actnum", "Actnum Curve", "-", "-", "-");
		/// <summary>
		/// Angles carry radians in the third slot and degrees in the other two. The factor is
		/// 180/π, so 1 rad ≈ 57.2958° and 90° ≈ 1.5708 rad. Azimuth, Dip, DipAzimuth, the dipmeter
		/// entries, Inclination, Strike, WidthAngle and the tetrahedron and triangle angles reuse
		/// this triple, and the ° sign is another non-ASCII character.
		/// </summary>
		public static readonly IPropertyTemplate Angle = new JewelPropertyTemplateStatic("Angle", "Angle", "rad", "°", "°");
		public static readonly IPropertyTemplate Aquifer = new JewelPropertyTemplateStatic("Aquifer", "Aquifer", "-", "-", "-");
		/// <summary>
		/// Area keeps 'm2' in all three slots, so no conversion applies. ElementSurfaceArea writes
		/// the same unit as 'm^2', and as strings the two spellings never compare equal.
		/// </summary>
		public static readonly IPropertyTemplate Area = new JewelPropertyTemplateStatic("Area", "Area", "m2", "m2", "m2");
		public static readonly IPropertyTemplate Azimuth = new JewelPropertyTemplateStatic("Azimuth", "Azimuth", "rad", "°", "°");
		/// <summary>
		/// The third unit is a plain volume while the other two are 'bo.eq'. Relating them needs an
		/// equivalence factor that none of these strings carries.
		/// </summary>
		public static readonly IPropertyTemplate BarrelOfOilEquivalent = new JewelPropertyTemplateStatic("BarrelOfOilEquivalent", "Barrel of oil equivalent", "m3", "bo.eq", "bo.eq");
		/// <summary>
		/// 1 in = 0.0254 m exactly, so an 8.5 in caliper value is 0.2159 m in the third unit.
		/// </summary>
		public static readonly IPropertyTemplate Caliper = new JewelPropertyTemplateStatic("Caliper", "Caliper", "m", "in", "in");
		public static readonly IPropertyTemplate CellType = new JewelPropertyTemplateStatic("CellType", "Cell Type", "-", "-", "-");
		public static readonly IPropertyTemplate Compartment = new JewelPropertyTemplateStatic("Compartment", "Compartment", "-", "-", "-");
		/// <summary>
		/// Inverse-pressure units scale opposite to the pressure unit. Since 1/MPa = 1e-6 × 1/Pa, a
		/// value of 3 1/MPa is 3e-6 1/Pa.
		/// </summary>
		public static readonly IPropertyTemplate Compressibility = new JewelPropertyTemplateStatic("Compressibility", "Compressibility", "1/Pa", "1/MPa", "1/MPa");
		/// <summary>
		/// Permeability is an area in its third unit: 1 mD ≈ 9.869233e-16 m2, so 100 mD ≈ 9.87e-14
		/// m2. These two core entries write 'mD', while PermeabilityX, Y and Z write 'md'. The two
		/// strings differ in case, so an ordinal case-sensitive comparison treats them as different
		/// units.
		/// </summary>
		public static readonly IPropertyTemplate CorePermeabilityHoriz = new JewelPropertyTemplateStatic("CorePermeabilityHoriz", "Core Permeability (Horizontal)", "m2", "mD", "mD");
		public static readonly IPropertyTemplate CorePermeabilityVert = new JewelPropertyTemplateStatic("CorePermeabilityVert", "Core Permeability (Vertical)", "m2", "mD", "mD");
		public static readonly IPropertyTemplate CorePhoto = new JewelPropertyTemplateStatic("CorePhoto", "Core photo", "-", "-", "-");
		/// <summary>
		/// Fraction-type templates put '-' in the third slot and 'v/v' in the others. This covers
		/// this entry, FluidExpansionFactor, Recovery and the porosity and saturation entries. A
		/// volume ratio has no dimension, so 0.25 reads the same under either unit.
		/// </summary>
		public static readonly IPropertyTemplate CorePorosity = new JewelPropertyTemplateStatic("CorePorosity", "Core Porosity", "-", "v/v", "v/v");
		/// <summary>
		/// Cumulative gas volumes pair standard cubic metres with Mscf, a thousand standard cubic
		/// feet. By volume alone, 1 Mscf ≈ 28.3168 sm3, so 10 Mscf ≈ 283.17 sm3. All four
		/// cumulative gas entries share this triple.
		/// </summary>
		public static readonly IPropertyTemplate CumulativeGasInjection = new JewelPropertyTemplateStatic("CumulativeGasInjection", "Cumulative Gas Injection", "sm3", "Mscf", "Mscf");
		public static readonly IPropertyTemplate CumulativeGasLift = new JewelPropertyTemplateStatic("CumulativeGasLift", "Cumulative Gas Lift", "sm3", "Mscf", "Mscf");
		public static readonly IPropertyTemplate CumulativeGasProduction = new JewelPropertyTemplateStatic("CumulativeGasProduction", "Cumulative Gas Production", "sm3", "Mscf", "Mscf");
		public static readonly IPropertyTemplate CumulativeGasSales = new JewelPropertyTemplateStatic("CumulativeGasSales", "Cumulative Gas Sales", "sm3", "Mscf", "Mscf");
		/// <summary>
		/// 1 lbmole ≈ 0.45359 kgmole, the same factor as pound to kilogram, so 100 lbmole ≈ 45.36
		/// kgmole. MolarDensity and MolarProductionRate reuse this pair with /m3 and /d appended.
		/// </summary>
		public static readonly IPropertyTemplate CumulativeMolarProduction = new JewelPropertyTemplateStatic("CumulativeMolarProduction", "Cumulative Molar Production", "kgmole", "lbmole", "lbmole");
		/// <summary>
		/// Liquid volumes pair sm3 with stock-tank barrels: 1 stb ≈ 0.158987 sm3, so 1000 stb ≈
		/// 158.99 sm3. The water cumulatives and the liquid, oil and water rate entries use the
		/// same pair, with /d on the rates.
		/// </summary>
		public static readonly IPropertyTemplate CumulativeOilProduction = new JewelPropertyTemplateStatic("CumulativeOilProduction", "Cumulative Oil Production", "sm3", "stb", "stb");
		public static readonly IPropertyTemplate CumulativeWaterInjection = new JewelPropertyTemplateStatic("CumulativeWaterInjection", "Cumulative Water Injection", "sm3", "stb", "stb");
		public static readonly IPropertyTemplate CumulativeWaterProduction = new JewelPropertyTemplateStatic("CumulativeWaterProduction", "Cumulative Water Production", "sm3", "stb", "stb");
		/// <summary>
		/// Density uses g/cm3 outside the third slot. 1 g/cm3 = 1000 kg/m3 exactly, so 2.65 g/cm3
		/// is 2650 kg/m3.
		/// </summary>
		public static readonly IPropertyTemplate Density = new JewelPropertyTemplateStatic("Density", "Density", "kg/m3", "g/cm3", "g/cm3");
		/// <summary>
		/// 1 ft = 0.3048 m exactly, so 10000 ft is 3048 m. Among the pure length templates only
		/// Depth and Caliper switch units. Diameter, Displacement, Distance, FractureWidth, Length,
		/// Thickness and the coordinate entries keep 'm' in every slot.
		/// </summary>
		public static readonly IPropertyTemplate Depth = new JewelPropertyTemplateStatic("Depth", "Depth", "m", "ft", "ft");
		public static readonly IPropertyTemplate Diameter = new JewelPropertyTemplateStatic("Diameter", "Diameter", "m", "m", "m");
		public static readonly IPropertyTemplate DiffusionCoefficient = new JewelPropertyTemplateStatic("DiffusionCoefficient", "Diffusion Coefficient", "cP", "cP", "cP");
		/// <summary>
		/// '1' and '-' both mark dimensionless values in this catalogue. DimensionlessQuantity,
		/// ElementAspectRatio, PoissonsRatio and Ratio use '1', and the other unitless entries use
		/// '-'. As strings the two never match.
		/// </summary>
		public static readonly IPropertyTemplate DimensionlessQuantity = new JewelPropertyTemplateStatic("DimensionlessQuantity", "Dimensionless Quantity", "1", "1", "1");
		public static readonly IPropertyTemplate Dip = new JewelPropertyTemplateStatic("Dip", "Dip", "rad", "°", "°");
		public static readonly IPropertyTemplate DipAzimuth = new JewelPropertyTemplateStatic("DipAzimuth", "Dip Azimuth", "rad", "°", "°");
		public static readonly IPropertyTemplate DipmeterAzimuth = new JewelPropertyTemplateStatic("DipmeterAzimuth", "Dipmeter Azimuth", "rad", "°", "°");
		public static readonly IPropertyTemplate DipmeterDip = new JewelPropertyTemplateStatic("DipmeterDip", "Dipmeter Dip", "rad", "°", "°");
		/// <summary>
		/// The three discrete entries share '-' in every unit slot, so only their first two strings
		/// distinguish them.
		/// </summary>
		public static readonly IPropertyTemplate DiscreteByte = new JewelPropertyTemplateStatic("DiscreteByte", "Discrete byte", "-", "-", "-");
		public static readonly IPropertyTemplate DiscreteInt = new JewelPropertyTemplateStatic("DiscreteInt", "Discrete integer", "-", "-", "-");
		public static readonly IPropertyTemplate DiscreteShort = new JewelPropertyTemplateStatic("DiscreteShort", "Discrete short", "-", "-", "-");
		public static readonly IPropertyTemplate Displacement = new JewelPropertyTemplateStatic("Displacement", "Displacement", "m", "m", "m");
		public static readonly IPropertyTemplate Distance = new JewelPropertyTemplateStatic("Distance", "Distance", "m", "m", "m");
		/// <summary>
		/// Dogleg severity is angle per length: 1 °/30ft = (π/180 rad) / 9.144 m ≈ 0.0019087 rad/m,
		/// so 3 °/30ft ≈ 0.005726 rad/m.
		/// </summary>
		public static readonly IPropertyTemplate DLS = new JewelPropertyTemplateStatic("DLS", "Dogleg severity", "rad/m", "°/30ft", "°/30ft");
		public static readonly IPropertyTemplate DrillingExponent = new JewelPropertyTemplateStatic("DrillingExponent", "Drilling Exponent", "-", "-", "-");
		public static readonly IPropertyTemplate EffectiveStressRatio = new JewelPropertyTemplateStatic("EffectiveStressRatio", "Effective Stress Ratio", "-", "-", "-");
		/// <summary>
		/// The electrical entries keep one unit in all three slots. ElectricalResistance writes
		/// 'Ohm' while Resistivity writes 'ohm', two strings that differ in case.
		/// </summary>
		public static readonly IPropertyTemplate ElectricalConductivity = new JewelPropertyTemplateStatic("ElectricalConductivity", "Electrical Conductivity", "S/m", "S/m", "S/m");
		public static readonly IPropertyTemplate ElectricalPotential = new JewelPropertyTemplateStatic("ElectricalPotential", "Electrical Potential", "V", "V", "V");
		public static readonly IPropertyTemplate ElectricalResistance = new JewelPropertyTemplateStatic("ElectricalResistance", "Electrical Resistance", "Ohm", "Ohm", "Ohm");
		public static readonly IPropertyTemplate ElementAspectRatio = new JewelPropertyTemplateStatic("ElementAspectRatio", "Element Aspect Ratio", "1", "1", "1");
		public static readonly IPropertyTemplate ElementSurfaceArea = new JewelPropertyTemplateStatic("ElementSurfaceArea", "Element Surface Area", "m^2", "m^2", "m^2");
		public static readonly IPropertyTemplate EMWDrillingEvents = new JewelPropertyTemplateStatic("EMWDrillingEvents", "EMW Drilling Events", "-", "-", "-");
		/// <summary>
		/// These templates express a density in pounds per gallon: 1 ppg ≈ 119.826 kg/m3, so 10 ppg
		/// ≈ 1198.26 kg/m3. The same kg/m3 and ppg triple appears on EMWStress,
		/// EquivalentCirculationDensity, EquivalentMudWeight, EquivalentStaticDensity, MudWeight
		/// and OverburdenDensity.
		/// </summary>
		public static readonly IPropertyTemplate EMWOverburdenStress = new JewelPropertyTemplateStatic("EMWOverburdenStress", "EMW Overburden Stress", "kg/m3", "ppg", "ppg");
		public static readonly IPropertyTemplate EMWStress = new JewelPropertyTemplateStatic("EMWStress", "EMW Stress ", "kg/m3", "ppg", "ppg");
		public static readonly IPropertyTemplate Energy = new JewelPropertyTemplateStatic("Energy", "Energy", "J", "J", "J");
		public static readonly IPropertyTemplate EquivalentCirculationDensity = new JewelPropertyTemplateStatic("EquivalentCirculationDensity", "Equivalent Circulation Density (ECD)", "kg/m3", "ppg", "ppg");
		public static readonly IPropertyTemplate EquivalentMudWeight = new JewelPropertyTemplateStatic("EquivalentMudWeight", "Equivalent Mud Weight", "kg/m3", "ppg", "ppg");
		public static readonly IPropertyTemplate EquivalentStaticDensity = new JewelPropertyTemplateStatic("EquivalentStaticDensity", "Equivalent Static Density (ESD)", "kg/m3", "ppg", "ppg");
		public static readonly IPropertyTemplate Facies = new JewelPropertyTemplateStatic("Facies", "Facies", "-", "-", "-");
		public static readonly IPropertyTemplate FailureCriterion = new JewelPropertyTemplateStatic("FailureCriterion", "Failure Criterion", "-", "-", "-");
		public static readonly IPropertyTemplate FaultSeal = new JewelPropertyTemplateStatic("FaultSeal", "Fault Seal", "-", "-", "-");
		public static readonly IPropertyTemplate FluidExpansionFactor = new JewelPropertyTemplateStatic("FluidExpansionFactor", "Fluid Expansion Factor", "-", "v/v", "v/v");
		public static readonly IPropertyTemplate FluidType = new JewelPropertyTemplateStatic("FluidType", "Fluid type", "-", "-", "-");
		/// <summary>
		/// The third unit is a volume ratio, while the others mix reservoir barrels with thousands
		/// of standard cubic feet. 1 rb/Mscf ≈ 0.158987 / 28.3168 ≈ 0.0056146 m3/m3. The oil and
		/// water factors below use rb/stb, which reduces to a plain ratio, so 1.2 rb/stb is 1.2
		/// m3/m3.
		/// </summary>
		public static readonly IPropertyTemplate FormationVolumeFactorGas = new JewelPropertyTemplateStatic("FormationVolumeFactorGas", "Formation Volume Factor (Gas)", "m3/m3", "rb/Mscf", "rb/Mscf");
		public static readonly IPropertyTemplate FormationVolumeFactorOil = new JewelPropertyTemplateStatic("FormationVolumeFactorOil", "Formation Volume Factor (Oil)", "m3/m3", "rb/stb", "rb/stb");
		public static readonly IPropertyTemplate FormationVolumeFactorWater = new JewelPropertyTemplateStatic("FormationVolumeFactorWater", "Formation Volume Factor (Water)", "m3/m3", "rb/stb", "rb/stb");
		public static readonly IPropertyTemplate Fraction = new JewelPropertyTemplateStatic("Fraction", "Fraction", "-", "-", "-");
		public static readonly IPropertyTemplate FractionParticles = new JewelPropertyTemplateStatic("FractionParticles", "Fraction of particles", "-", "-", "-");
		/// <summary>
		/// Conductivity is permeability times width, so its third unit is m3. 1 mD.m ≈ 9.869233e-16
		/// m3, so 500 mD.m ≈ 4.93e-13 m3.
		/// </summary>
		public static readonly IPropertyTemplate FractureConductivity = new JewelPropertyTemplateStatic("FractureConductivity", "Fracture Conductivity", "m3", "mD.m", "mD.m");
		public static readonly IPropertyTemplate FractureWidth = new JewelPropertyTemplateStatic("FractureWidth", "Fracture Width", "m", "m", "m");
		/// <summary>
		/// 'Unit' fills every slot. It is a literal string distinct from '-' and '1', so any
		/// grouping by unit string puts this entry on its own.
		/// </summary>
		public static readonly IPropertyTemplate GammaRay = new JewelPropertyTemplateStatic("GammaRay", "Gamma Ray", "Unit", "Unit", "Unit");
		/// <summary>
		/// The other two slots mix Mscf with 'ton'. The string does not fix which ton is meant, so
		/// no conversion factor follows from it alone.
		/// </summary>
		public static readonly IPropertyTemplate GasContent = new JewelPropertyTemplateStatic("GasContent", "Gas Content", "m3/kg", "Mscf/ton", "Mscf/ton");
		/// <summary>
		/// Gas rates reuse the cumulative gas pair per day. By the 28.3168 factor, 500 Mscf/d ≈
		/// 14158 sm3/d. GasLiftRate, GasProductionRate and GasSalesRate share this triple.
		/// </summary>
		public static readonly IPropertyTemplate GasInjectionRate = new JewelPropertyTemplateStatic("GasInjectionRate", "Gas Injection Rate", "sm3/d", "Mscf/d", "Mscf/d");
		public static readonly IPropertyTemplate GasLiftRate = new JewelPropertyTemplateStatic("GasLiftRate", "Gas Lift Rate", "sm3/d", "Mscf/d", "Mscf/d");
		/// <summary>
		/// The named ratio templates GLR, GOR, GWR, OGR, OWR, WGR and WOR carry '-' in all three
		/// slots, so no unit pair is recorded for any of them.
		/// </summary>
		public static readonly IPropertyTemplate GasLiquidRatio = new JewelPropertyTemplateStatic("GasLiquidRatio", "Gas Liquid Ratio (GLR)", "-", "-", "-");
		public static readonly IPropertyTemplate GasOilRatio = new JewelPropertyTemplateStatic("GasOilRatio", "Gas Oil Ratio (GOR)", "-", "-", "-");
		public static readonly IPropertyTemplate GasProductionRate = new JewelPropertyTemplateStatic("GasProductionRate", "Gas Production Rate", "sm3/d", "Mscf/d", "Mscf/d");
		public static readonly IPropertyTemplate GasRatio = new JewelPropertyTemplateStatic("GasRatio", "Gas Ratio", "-", "-", "-");
		public static readonly IPropertyTemplate GasSalesRate = new JewelPropertyTemplateStatic("GasSalesRate", "Gas Sales Rate", "sm3/d", "Mscf/d", "Mscf/d");
		public static readonly IPropertyTemplate GasWaterRatio = new JewelPropertyTemplateStatic("GasWaterRatio", "Gas Water Ratio (GWR)", "-", "-", "-");
		/// <summary>
		/// rb/rb is a ratio of equal units, so it maps one to one onto m3/m3.
		/// </summary>
		public static readonly IPropertyTemplate HydrocarbonProduction = new JewelPropertyTemplateStatic("HydrocarbonProduction", "Hydrocarbon Production", "m3/m3", "rb/rb", "rb/rb");
		public static readonly IPropertyTemplate Inclination = new JewelPropertyTemplateStatic("Inclination", "Inclination", "rad", "°", "°");
		public static readonly IPropertyTemplate INPEFA = new JewelPropertyTemplateStatic("INPEFA", "INPEFA curve", "-", "-", "-");
		public static readonly IPropertyTemplate InterfacialTension = new JewelPropertyTemplateStatic("InterfacialTension", "Interfacial Tension", "N/m", "N/m", "N/m");
		/// <summary>
		/// 1 1/psi ≈ 1 / 6894.757 Pa ≈ 1.4504e-4 1/Pa. The pressure side uses psi here, where
		/// Compressibility uses MPa.
		/// </summary>
		public static readonly IPropertyTemplate InversePressure = new JewelPropertyTemplateStatic("InversePressure", "Inverse Pressure", "1/Pa", "1/psi", "1/psi");
		public static readonly IPropertyTemplate KFactor = new JewelPropertyTemplateStatic("KFactor", "K- Factor", "-", "-", "-");
		public static readonly IPropertyTemplate KFactorTime = new JewelPropertyTemplateStatic("KFactorTime", "K- Factor Time", "-", "-", "-");
		public static readonly IPropertyTemplate LateralCoordinates = new JewelPropertyTemplateStatic("LateralCoordinates", "Lateral Coordinates", "m", "m", "m");
		public static readonly IPropertyTemplate LateralDimension = new JewelPropertyTemplateStatic("LateralDimension", "Lateral Dimension", "m", "m", "m");
		/// <summary>
		/// Latitude-longitude and the SHmax azimuth write 'deg' where the other angle templates
		/// write '°'. Converting from 'rad' uses the same 180/π factor, but the strings differ.
		/// </summary>
		public static readonly IPropertyTemplate LatLong = new JewelPropertyTemplateStatic("LatLong", "Latitude-Longitude", "rad", "deg", "deg");
		public static readonly IPropertyTemplate Layer = new JewelPropertyTemplateStatic("Layer", "Layer", "-", "-", "-");
		public static readonly IPropertyTemplate Length = new JewelPropertyTemplateStatic("Length", "Length", "m", "m", "m");
		public static readonly IPropertyTemplate LiquidGasRatio = new JewelPropertyTemplateStatic("LiquidGasRatio", "Liquid Gas Ratio", "-", "-", "-");
		public static readonly IPropertyTemplate LiquidProductionRate = new JewelPropertyTemplateStatic("LiquidProductionRate", "Liquid Production Rate", "sm3/d", "stb/d", "stb/d");
		public static readonly IPropertyTemplate LiquidRatio = new JewelPropertyTemplateStatic("LiquidRatio", "Liquid Ratio", "-", "-", "-");
		public static readonly IPropertyTemplate Lithology = new JewelPropertyTemplateStatic("Lithology", "Lithology", "-", "-", "-");
		public static readonly IPropertyTemplate Mass = new JewelPropertyTemplateStatic("Mass", "Mass", "kg", "kg", "kg");
		public static readonly IPropertyTemplate MassProductionRate = new JewelPropertyTemplateStatic("MassProductionRate", "Mass Production Rate", "kg/s", "kg/s", "kg/s");
		public static readonly IPropertyTemplate Material = new JewelPropertyTemplateStatic("Material", "Material", "-", "-", "-");
		public static readonly IPropertyTemplate MaximumHorizontalStressAzimuth = new JewelPropertyTemplateStatic("MaximumHorizontalStressAzimuth", "Maximum Horizontal Stress (SHmax) Azimuth", "rad", "deg", "deg");
		public static readonly IPropertyTemplate MolarDensity = new JewelPropertyTemplateStatic("MolarDensity", "Molar Density", "kgmole/m3", "lbmole/m3", "lbmole/m3");
		public static readonly IPropertyTemplate MolarGasContent = new JewelPropertyTemplateStatic("MolarGasContent", "Molar Gas Content", "-", "-", "-");
		public static readonly IPropertyTemplate MolarProductionRate = new JewelPropertyTemplateStatic("MolarProductionRate", "Molar Production Rate", "kgmole/d", "lbmole/d", "lbmole/d");
		public static readonly IPropertyTemplate MudWeight = new JewelPropertyTemplateStatic("MudWeight", "Mud Weight", "kg/m3", "ppg", "ppg");
		public static readonly IPropertyTemplate NetRock = new JewelPropertyTemplateStatic("NetRock", "Net Rock Property", "-", "-", "-");
		public static readonly IPropertyTemplate NormalizedFluidDiffusivity = new JewelPropertyTemplateStatic("NormalizedFluidDiffusivity", "Normalized Fluid Diffusivity", "-", "-", "-");
		public static readonly IPropertyTemplate NormalizedRatio = new JewelPropertyTemplateStatic("NormalizedRatio", "Normalized Ratio", "-", "-", "-");
		public static readonly IPropertyTemplate Ntg = new JewelPropertyTemplateStatic("Ntg", "Net-To-Gross", "-", "-", "-");
		public static readonly IPropertyTemplate OilCut = new JewelPropertyTemplateStatic("OilCut", "Oil Cut", "-", "-", "-");
		public static readonly IPropertyTemplate OilGasRatio = new JewelPropertyTemplateStatic("OilGasRatio", "Oil Gas Ratio (OGR)", "-", "-", "-");
		public static readonly IPropertyTemplate OilProductionRate = new JewelPropertyTemplateStatic("OilProductionRate", "Oil Production Rate", "sm3/d", "stb/d", "stb/d");
		public static readonly IPropertyTemplate OilWaterRatio = new JewelPropertyTemplateStatic("OilWaterRatio", "Oil Water Ratio (OWR)", "-", "-", "-");
		public static readonly IPropertyTemplate Ontime = new JewelPropertyTemplateStatic("Ontime", "On time", "-", "-", "-");
		public static readonly IPropertyTemplate OverburdenDensity = new JewelPropertyTemplateStatic("OverburdenDensity", "Overburden Density", "kg/m3", "ppg", "ppg");
		/// <summary>
		/// Pressure-like templates pair Pa with psi: 1 psi ≈ 6894.757 Pa, so 5000 psi ≈ 34.47 MPa.
		/// Pressure, PrincipalStress, RockModulus, RockStrength, Stress and YoungsModulus use the
		/// same triple.
		/// </summary>
		public static readonly IPropertyTemplate OverburdenStress = new JewelPropertyTemplateStatic("OverburdenStress", "Overburden Stress", "Pa", "psi", "psi");
		public static readonly IPropertyTemplate Perforation = new JewelPropertyTemplateStatic("Perforation", "Perforation", "-", "-", "-");
		public static readonly IPropertyTemplate PermeabilityX = new JewelPropertyTemplateStatic("PermeabilityX", "Permeability X ", "m2", "md", "md");
		public static readonly IPropertyTemplate PermeabilityY = new JewelPropertyTemplateStatic("PermeabilityY", "Permeability Y ", "m2", "md", "md");
		public static readonly IPropertyTemplate PermeabilityZ = new JewelPropertyTemplateStatic("PermeabilityZ", "Permeability Z ", "m2", "md", "md");
		public static readonly IPropertyTemplate PoissonsRatio = new JewelPropertyTemplateStatic("PoissonsRatio", "Poisson's Ratio", "1", "1", "1");
		public static readonly IPropertyTemplate Porosity = new JewelPropertyTemplateStatic("Porosity", "Porosity", "-", "v/v", "v/v");
		public static readonly IPropertyTemplate PorosityEffective = new JewelPropertyTemplateStatic("PorosityEffective", "Porosity, Effective", "-", "v/v", "v/v");
		public static readonly IPropertyTemplate PorosityNeutron = new JewelPropertyTemplateStatic("PorosityNeutron", "Porosity, Neutron", "-", "v/v", "v/v");
		public static readonly IPropertyTemplate PorosityTotal = new JewelPropertyTemplateStatic("PorosityTotal", "Porosity, Total", "-", "v/v", "v/v");
		public static readonly IPropertyTemplate Pressure = new JewelPropertyTemplateStatic("Pressure", "Pressure", "Pa", "psi", "psi");
		/// <summary>
		/// Gradients divide pressure by depth: 1 psi/ft = 6894.757 Pa / 0.3048 m ≈ 22620.6 Pa/m, so
		/// 0.433 psi/ft ≈ 9795 Pa/m. PrincipalStressGradient and StressGradient share this triple.
		/// </summary>
		public static readonly IPropertyTemplate PressureGradient = new JewelPropertyTemplateStatic("PressureGradient", "Pressure Gradient", "Pa/m", "psi/ft", "psi/ft");
		public static readonly IPropertyTemplate PrincipalStress = new JewelPropertyTemplateStatic("PrincipalStress", "Principal stress", "Pa", "psi", "psi");
		public static readonly IPropertyTemplate PrincipalStressGradient = new JewelPropertyTemplateStatic("PrincipalStressGradient", "Principal Stress Gradient", "Pa/m", "psi/ft", "psi/ft");
		public static readonly IPropertyTemplate Probability = new JewelPropertyTemplateStatic("Probability", "Probability", "-", "-", "-");
		public static readonly IPropertyTemplate ProppantConcentration = new JewelPropertyTemplateStatic("ProppantConcentration", "Proppant Concentration", "-", "-", "-");
		/// <summary>
		/// 1 lbs/ft2 ≈ 0.453592 kg / 0.092903 m2 ≈ 4.8824 kg/m2. ProppantConcentration, just above,
		/// records no unit at all.
		/// </summary>
		public static readonly IPropertyTemplate ProppantConcentrationArea = new JewelPropertyTemplateStatic("ProppantConcentrationArea", "Proppant Concentration (Area)", "kg/m2", "lbs/ft2", "lbs/ft2");
		public static readonly IPropertyTemplate PseudoDensity = new JewelPropertyTemplateStatic("PseudoDensity", "Pseudo Density", "kg/sm3", "kg/sm3", "kg/sm3");
		/// <summary>
		/// Rate of penetration is held as time per distance in both units, so a larger value means
		/// slower drilling. 1 min/1000ft = 60 s / 304.8 m ≈ 0.19685 s/m.
		/// </summary>
		public static readonly IPropertyTemplate RateOfPenetration = new JewelPropertyTemplateStatic("RateOfPenetration", "Rate of Penetration", "s/m", "min/1000ft", "min/1000ft");
		public static readonly IPropertyTemplate Ratio = new JewelPropertyTemplateStatic("Ratio", "Ratio", "1", "1", "1");
		public static readonly IPropertyTemplate Recovery = new JewelPropertyTemplateStatic("Recovery", "Recovery", "-", "v/v", "v/v");
		public static readonly IPropertyTemplate Region = new JewelPropertyTemplateStatic("Region", "Region", "-", "-", "-");
		public static readonly IPropertyTemplate Resistivity = new JewelPropertyTemplateStatic("Resistivity", "Resistivity", "ohm", "ohm", "ohm");
		public static readonly IPropertyTemplate RGB = new JewelPropertyTemplateStatic("RGB", "RGB", "-", "-", "-");
		public static readonly IPropertyTemplate RockModulus = new JewelPropertyTemplateStatic("RockModulus", "Rock Modulus", "Pa", "psi", "psi");
		public static readonly IPropertyTemplate RockStrength = new JewelPropertyTemplateStatic("RockStrength", "Rock Strength", "Pa", "psi", "psi");
		/// <summary>
		/// 1 RPM = 2π/60 rad/s ≈ 0.10472 rad/s, so 120 RPM ≈ 12.566 rad/s.
		/// </summary>
		public static readonly IPropertyTemplate RotationSpeed = new JewelPropertyTemplateStatic("RotationSpeed", "Rotation Speed", "rad/s", "RPM", "RPM");
		/// <summary>
		/// 1 mg/L = 0.001 kg/m3, so 35000 mg/L is 35 kg/m3.
		/// </summary>
		public static readonly IPropertyTemplate Salinity = new JewelPropertyTemplateStatic("Salinity", "Salinity", "kg/m3", "mg/L", "mg/L");
		public static readonly IPropertyTemplate Saturation = new JewelPropertyTemplateStatic("Saturation", "Saturation", "-", "v/v", "v/v");
		public static readonly IPropertyTemplate SaturationConnateWater = new JewelPropertyTemplateStatic("SaturationConnateWater", "Saturation, Connate Water", "-", "v/v", "v/v");
		public static readonly IPropertyTemplate SaturationGas = new JewelPropertyTemplateStatic("SaturationGas", "Saturation, Gas", "-", "v/v", "v/v");
		public static readonly IPropertyTemplate SaturationHydrocarbons = new JewelPropertyTemplateStatic("SaturationHydrocarbons", "Saturation, Hydrocarbons", "-", "v/v", "v/v");
		public static readonly IPropertyTemplate SaturationOil = new JewelPropertyTemplateStatic("SaturationOil", "Saturation, Oil", "-", "v/v", "v/v");
		public static readonly IPropertyTemplate SaturationWater = new JewelPropertyTemplateStatic("SaturationWater", "Saturation, Water ", "-", "v/v", "v/v");
		public static readonly IPropertyTemplate Segment = new JewelPropertyTemplateStatic("Segment", "Segment", "-", "-", "-");
		/// <summary>
		/// Each seismic entry repeats its field name as the label and uses '-' for all units. Only
		/// the first two strings distinguish the seismic templates from one another.
		/// </summary>
		public static readonly IPropertyTemplate SeismicAIAbsolute = new JewelPropertyTemplateStatic("SeismicAIAbsolute", "SeismicAIAbsolute", "-", "-", "-");
		public static readonly IPropertyTemplate SeismicAIRelativeOne6bit = new JewelPropertyTemplateStatic("SeismicAIRelativeOne6bit", "SeismicAIRelativeOne6bit", "-", "-", "-");
		public static readonly IPropertyTemplate SeismicAIRelative8bit = new JewelPropertyTemplateStatic("SeismicAIRelative8bit", "SeismicAIRelative8bit", "-", "-", "-");
		public static readonly IPropertyTemplate SeismicByte = new JewelPropertyTemplateStatic("SeismicByte", "SeismicByte", "-", "-", "-");
		public static readonly IPropertyTemplate SeismicCoherency = new JewelPropertyTemplateStatic("SeismicCoherency", "SeismicCoherency", "-", "-", "-");
		public static readonly IPropertyTemplate SeismicDipAziComb_One6 = new JewelPropertyTemplateStatic("SeismicDipAziComb_One6", "SeismicDipAziComb_One6", "-", "-", "-");
		public static readonly IPropertyTemplate SeismicDipAziComb_8 = new JewelPropertyTemplateStatic("SeismicDipAziComb_8", "SeismicDipAziComb_8", "-", "-", "-");
		public static readonly IPropertyTemplate SeismicFloat = new JewelPropertyTemplateStatic("SeismicFloat", "SeismicFloat", "-", "-", "-");
		public static readonly IPropertyTemplate SeismicFloatOne6BitCompressed = new JewelPropertyTemplateStatic("SeismicFloatOne6BitCompressed", "SeismicFloatOne6BitCompressed", "-", "-", "-");
		public static readonly IPropertyTemplate SeismicFloat8BitCompressed = new JewelPropertyTemplateStatic("SeismicFloat8BitCompressed", "SeismicFloat8BitCompressed", "-", "-", "-");
		public static readonly IPropertyTemplate SeismicInstAmplitude = new JewelPropertyTemplateStatic("SeismicInstAmplitude", "SeismicInstAmplitude", "-", "-", "-");
		public static readonly IPropertyTemplate SeismicInstPhase = new JewelPropertyTemplateStatic("SeismicInstPhase", "SeismicInstPhase", "-", "-", "-");
		public static readonly IPropertyTemplate SeismicInt = new JewelPropertyTemplateStatic("SeismicInt", "SeismicInt", "-", "-", "-");
		public static readonly IPropertyTemplate SeismicPwaveAIAbsolute = new JewelPropertyTemplateStatic("SeismicPwaveAIAbsolute", "SeismicPwaveAIAbsolute", "-", "-", "-");
		public static readonly IPropertyTemplate SeismicPwaveAIRelativeOne6bit = new JewelPropertyTemplateStatic("SeismicPwaveAIRelativeOne6bit", "SeismicPwaveAIRelativeOne6bit", "-", "-", "-");
		public static readonly IPropertyTemplate SeismicPwaveAIRelative8bit = new JewelPropertyTemplateStatic("SeismicPwaveAIRelative8bit", "SeismicPwaveAIRelative8bit", "-", "-", "-");
		public static readonly IPropertyTemplate SeismicReflectivityOne6bit = new JewelPropertyTemplateStatic("SeismicReflectivityOne6bit", "SeismicReflectivityOne6bit", "-", "-", "-");
		public static readonly IPropertyTemplate SeismicReflectivity8bit = new JewelPropertyTemplateStatic("SeismicReflectivity8bit", "SeismicReflectivity8bit", "-", "-", "-");
		public static readonly IPropertyTemplate SeismicRMSAmplitude = new JewelPropertyTemplateStatic("SeismicRMSAmplitude", "SeismicRMSAmplitude", "-", "-", "-");
		public static readonly IPropertyTemplate SeismicSwaveAIAbsolute = new JewelPropertyTemplateStatic("SeismicSwaveAIAbsolute", "SeismicSwaveAIAbsolute", "-", "-", "-");
		public static readonly IPropertyTemplate SeismicSwaveAIRelativeOne6bit = new JewelPropertyTemplateStatic("SeismicSwaveAIRelativeOne6bit", "SeismicSwaveAIRelativeOne6bit", "-", "-", "-");
		public static readonly IPropertyTemplate SeismicSwaveAIRelative8bit = new JewelPropertyTemplateStatic("SeismicSwaveAIRelative8bit", "SeismicSwaveAIRelative8bit", "-", "-", "-");
		public static readonly IPropertyTemplate SeismicShort = new JewelPropertyTemplateStatic("SeismicShort", "SeismicShort", "-", "-", "-");
		public static readonly IPropertyTemplate SeismicSweetness = new JewelPropertyTemplateStatic("SeismicSweetness", "SeismicSweetness", "-", "-", "-");
		public static readonly IPropertyTemplate ShearSlownessLog = new JewelPropertyTemplateStatic("ShearSlownessLog", "Shear Slowness", "s/m", "μs/ft", "μs/ft");
		/// <summary>
		/// Velocities with a foot unit convert by 0.3048, so 10000 ft/s = 3048 m/s.
		/// VelocityAverage, VelocityInterval and VelocityRMS share this triple. Velocity keeps m/s
		/// in every slot, and VelocityResidual carries no unit.
		/// </summary>
		public static readonly IPropertyTemplate ShearVelocityInterval = new JewelPropertyTemplateStatic("ShearVelocityInterval", "Shear Velocity (Interval)", "m/s", "ft/s", "ft/s");
		public static readonly IPropertyTemplate SimulationTime = new JewelPropertyTemplateStatic("SimulationTime", "Simulation Time", "s", "s", "s");
		public static readonly IPropertyTemplate Smoothness = new JewelPropertyTemplateStatic("Smoothness", "Smoothness", "-", "-", "-");
		/// <summary>
		/// 'bopd' here and 'stb/d' on the production rates both relate to m3/d through a barrel of
		/// 0.158987 m3, so 100 bopd ≈ 15.9 m3/d. They remain distinct strings.
		/// </summary>
		public static readonly IPropertyTemplate SolventInjection = new JewelPropertyTemplateStatic("SolventInjection", "Solvent Injection", "m3/d", "bopd", "bopd");
		public static readonly IPropertyTemplate Stack = new JewelPropertyTemplateStatic("Stack", "Stack", "-", "-", "-");
		public static readonly IPropertyTemplate Strain = new JewelPropertyTemplateStatic("Strain", "Strain", "-", "-", "-");
		public static readonly IPropertyTemplate Stress = new JewelPropertyTemplateStatic("Stress", "Stress", "Pa", "psi", "psi");
		public static readonly IPropertyTemplate StressGradient = new JewelPropertyTemplateStatic("StressGradient", "Stress Gradient", "Pa/m", "psi/ft", "psi/ft");
		public static readonly IPropertyTemplate StressRatio = new JewelPropertyTemplateStatic("StressRatio", "Stress Ratio", "-", "-", "-");
		public static readonly IPropertyTemplate Strike = new JewelPropertyTemplateStatic("Strike", "Strike", "rad", "°", "°");
		public static readonly IPropertyTemplate TectonicStrain = new JewelPropertyTemplateStatic("TectonicStrain", "Tectonic Strain", "-", "-", "-");
		/// <summary>
		/// Absolute temperature needs an offset as well as a scale: F = (K − 273.15) × 9/5 + 32, so
		/// 373.15 K is 212 F. TemperatureDifference, below, is a difference and scales by 9/5 with
		/// no offset, so a 10 K change is an 18 F change. The two entries also spell the unit
		/// differently, 'Fahrenheit' and 'F'.
		/// </summary>
		public static readonly IPropertyTemplate Temperature = new JewelPropertyTemplateStatic("Temperature", "Temperature", "K", "Fahrenheit", "Fahrenheit");
		public static readonly IPropertyTemplate TemperatureDifference = new JewelPropertyTemplateStatic("TemperatureDifference", "Delta Temperature", "K", "F", "F");
		/// <summary>
		/// 'newton' here and 'N' on WeightOnBit name the same unit in different strings.
		/// WeightOnBit's klbf is about 4448.22 N each, so 25 klbf ≈ 111.2 kN.
		/// </summary>
		public static readonly IPropertyTemplate Tension = new JewelPropertyTemplateStatic("Tension", "Tension", "newton", "newton", "newton");
		public static readonly IPropertyTemplate TetrahedronMaximumAngle = new JewelPropertyTemplateStatic("TetrahedronMaximumAngle", "Tetrahedron Maximum Angle", "rad", "°", "°");
		public static readonly IPropertyTemplate TetrahedronMaximumDihedralAngle = new JewelPropertyTemplateStatic("TetrahedronMaximumDihedralAngle", "Tetrahedron Maximum Dihedral Angle", "rad", "°", "°");
		public static readonly IPropertyTemplate TetrahedronMaximumSolidAngle = new JewelPropertyTemplateStatic("TetrahedronMaximumSolidAngle", "Tetrahedron Maximum Solid Angle", "rad", "°", "°");
		public static readonly IPropertyTemplate TetrahedronMinimumAngle = new JewelPropertyTemplateStatic("TetrahedronMinimumAngle", "Tetrahedron Minimum Angle", "rad", "°", "°");
		public static readonly IPropertyTemplate TetrahedronMinimumDihedralAngle = new JewelPropertyTemplateStatic("TetrahedronMinimumDihedralAngle", "Tetrahedron Minimum Dihedral Angle", "rad", "°", "°");
		public static readonly IPropertyTemplate TetrahedronMinimumSolidAngle = new JewelPropertyTemplateStatic("TetrahedronMinimumSolidAngle", "Tetrahedron Minimum Solid Angle", "rad", "°", "°");
		/// <summary>
		/// Per-degree coefficients invert the difference scale: 1 1/F = 1.8 1/K, so 5e-6 1/F is
		/// 9e-6 1/K.
		/// </summary>
		public static readonly IPropertyTemplate ThermalExpansionCoefficient = new JewelPropertyTemplateStatic("ThermalExpansionCoefficient", "Thermal Expansion Coefficient", "1/K", "1/F", "1/F");
		public static readonly IPropertyTemplate Thickness = new JewelPropertyTemplateStatic("Thickness", "Length", "m", "m", "m");
		public static readonly IPropertyTemplate Time = new JewelPropertyTemplateStatic("Time", "Time", "s", "s", "s");
		public static readonly IPropertyTemplate Torque = new JewelPropertyTemplateStatic("Torque", "Torque", "N*m", "N*m", "N*m");
		/// <summary>
		/// The units are compound products, so converting multiplies the per-factor ratios, mD to
		/// m2 (about 9.869e-16) and psi to Pa (about 6894.757). That gives 1 md.psi.s/m ≈ 6.805e-12
		/// m2.Pa.s/m.
		/// </summary>
		public static readonly IPropertyTemplate Transmissibility = new JewelPropertyTemplateStatic("Transmissibility", "Transmissibility", "m2.Pa.s/m", "md.psi.s/m", "md.psi.s/m");
		public static readonly IPropertyTemplate Trend = new JewelPropertyTemplateStatic("Trend", "Trend", "-", "-", "-");
		public static readonly IPropertyTemplate TriangleArea = new JewelPropertyTemplateStatic("TriangleArea", "Triangle Area", "m2", "m2", "m2");
		public static readonly IPropertyTemplate TriangleMinimumAngle = new JewelPropertyTemplateStatic("TriangleMinimumAngle", "Triangle Minimum Angle", "rad", "°", "°");
		/// <summary>
		/// Undefined and Unitless carry identical '-' units, so unit strings alone cannot tell them
		/// apart from each other or from the categorical entries.
		/// </summary>
		public static readonly IPropertyTemplate Undefined = new JewelPropertyTemplateStatic("Undefined", "Undefined", "-", "-", "-");
		public static readonly IPropertyTemplate Unitless = new JewelPropertyTemplateStatic("Unitless", "Unitless", "-", "-", "-");
		public static readonly IPropertyTemplate Velocity = new JewelPropertyTemplateStatic("Velocity", "Velocity", "m/s", "m/s", "m/s");
		public static readonly IPropertyTemplate VelocityAverage = new JewelPropertyTemplateStatic("VelocityAverage", "Velocity (Average)", "m/s", "ft/s", "ft/s");
		public static readonly IPropertyTemplate VelocityInterval = new JewelPropertyTemplateStatic("VelocityInterval", "Velocity (Interval)", "m/s", "ft/s", "ft/s");
		public static readonly IPropertyTemplate VelocityResidual = new JewelPropertyTemplateStatic("VelocityResidual", "VelocityResidual", "-", "-", "-");
		public static readonly IPropertyTemplate VelocityRMS = new JewelPropertyTemplateStatic("VelocityRMS", "Velocity (RMS)", "m/s", "ft/s", "ft/s");
		public static readonly IPropertyTemplate VerticalCoordinates = new JewelPropertyTemplateStatic("VerticalCoordinates", "Vertical Coordinates", "m", "m", "m");
		public static readonly IPropertyTemplate Viscosity = new JewelPropertyTemplateStatic("Viscosity", "Viscosity", "cP", "cP", "cP");
		public static readonly IPropertyTemplate Volume = new JewelPropertyTemplateStatic("Volume", "Volume", "m3", "m3", "m3");
		/// <summary>
		/// The volume entries write 'Sm3' with a capital S, where the rate and cumulative entries
		/// write 'sm3'. The oil and water volumes use 'bbl', where 1 bbl ≈ 0.158987 m3, so 100 bbl
		/// ≈ 15.9 Sm3.
		/// </summary>
		public static readonly IPropertyTemplate VolumeGas = new JewelPropertyTemplateStatic("VolumeGas", "Volume (Gas)", "Sm3", "Mscf", "Mscf");
		public static readonly IPropertyTemplate VolumeOil = new JewelPropertyTemplateStatic("VolumeOil", "Volume (Oil)", "Sm3", "bbl", "bbl");
		public static readonly IPropertyTemplate VolumePerArea = new JewelPropertyTemplateStatic("VolumePerArea", "Volume Per Area", "Sm3/m2", "Sm3/m2", "Sm3/m2");
		public static readonly IPropertyTemplate VolumeWater = new JewelPropertyTemplateStatic("VolumeWater", "Volume (Water)", "Sm3", "bbl", "bbl");
		public static readonly IPropertyTemplate VolumetricGasContent = new JewelPropertyTemplateStatic("VolumetricGasContent", "Volumetric Gas Content", "-", "-", "-");
		public static readonly IPropertyTemplate VShale = new JewelPropertyTemplateStatic("VShale", "VShale curve", "-", "-", "-");
		public static readonly IPropertyTemplate WaterCut = new JewelPropertyTemplateStatic("WaterCut", "Water Cut", "-", "-", "-");
		public static readonly IPropertyTemplate WaterGasRatio = new JewelPropertyTemplateStatic("WaterGasRatio", "Water Gas Ratio (WGR)", "-", "-", "-");
		public static readonly IPropertyTemplate WaterInjectionRate = new JewelPropertyTemplateStatic("WaterInjectionRate", "Water Injection Rate", "sm3/d", "stb/d", "stb/d");
		public static readonly IPropertyTemplate WaterOilRatio = new JewelPropertyTemplateStatic("WaterOilRatio", "Water Oil Ratio (WOR)", "-", "-", "-");
		public static readonly IPropertyTemplate WaterProductionRate = new JewelPropertyTemplateStatic("WaterProductionRate", "Water Production Rate", "sm3/d", "stb/d", "stb/d");
		public static readonly IPropertyTemplate WeightOnBit = new JewelPropertyTemplateStatic("WeightOnBit", "Weight On Bit", "N", "klbf", "klbf");
		public static readonly IPropertyTemplate WidthAngle = new JewelPropertyTemplateStatic("WidthAngle", "Width Angle", "rad", "°", "°");
		public static readonly IPropertyTemplate YoungsModulus = new JewelPropertyTemplateStatic("YoungsModulus", "Young's Modulus", "Pa", "psi", "psi");
		/// <summary>
		/// Zone, like Layer, Region and Segment, is a '-' template. As the last field it is
		/// initialized last, and no other field reads it, so that position carries no dependency.
		/// </summary>
		public static readonly IPropertyTemplate Zone = new JewelPropertyTemplateStatic("Zone", "Zone", "-", "-", "-");
	}
}
