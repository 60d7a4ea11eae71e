using System;
using System.Collections.Generic;
using UnitsNet.Units;
using UnitsNet;
using Talneto.BaselineZ.Utils.UnitSystems;
using Talneto.BaselineZ.Utils.UnitSystems.Quantities;

//GENERATED FILE! DO NOT EDIT

namespace Talneto.BaselineZ.Utils.PropertyTemplates
{
    public partial class JewelPropertyTemplate
    {
        static JewelPropertyTemplate()
        {
            OneWayTime = new PropertyTemplate()
            {
                Name = "1-Way Time",
                Guid = new System.Guid(1624582664, 4697, 53111, 31, 226, 252, 213, 90, 200, 180, 227),
                ScaleType = PropertyScaleType.Linear,
                Quantity = TwoWayTravelTime.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Depth",
                Color = new PropertyColor(0.5F, 0F, 0.5F, 1F),
                Min = 0,
                Max = 0,
            };
            TwoWayTime = new PropertyTemplate()
            {
                Name = "2-Way Time",
                Guid = new System.Guid(2377651778, 58659, 11615, 3, 236, 200, 214, 37, 104, 157, 52),
                ScaleType = PropertyScaleType.Linear,
                Quantity = TwoWayTravelTime.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Depth",
                Color = new PropertyColor(0.5F, 0F, 0.5F, 1F),
                Min = 0,
                Max = 0,
            };
            AcousticSlownessLog = new PropertyTemplate()
            {
                Name = "Acoustic Slowness, log",
                Guid = new System.Guid(1257024895, 11908, 3497, 206, 49, 1, 195, 187, 74, 60, 202),
                ScaleType = PropertyScaleType.Reverse,
                Quantity = AcousticSlowness.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Depth",
                Color = new PropertyColor(0F, 0.48828125F, 0F, 1F),
                Min = 0.0001312336,
                Max = 0.0007874016,
            };
            Actnum = new PropertyTemplate()
            {
                Name = "Actnum",
                Guid = new System.Guid(1422605567, 36919, 57793, 161, 131, 85, 66, 206, 247, 40, 66),
                ScaleType = PropertyScaleType.Linear,
                Quantity = null,
                ValueType = PropertyValueType.Bool,
                PropertyType = PropertyType.Discrete,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 0F, 1F, 1F),
                Min = 0,
                Max = 0,
            };
            Angle = new PropertyTemplate()
            {
                Name = "Angle",
                Guid = new System.Guid(1825502277, 1587, 19300, 30, 254, 51, 63, 79, 141, 105, 41),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.PlaneAngle.Info,
                ValueType = PropertyValueType.Float32,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 0F, 0F, 1F),
                Min = 0,
                Max = 6.283185307179586,
            };
            Aquifer = new PropertyTemplate()
            {
                Name = "Aquifer",
                Guid = new System.Guid(482654024, 34135, 44471, 94, 92, 137, 204, 109, 76, 67, 46),
                ScaleType = PropertyScaleType.Linear,
                Quantity = null,
                ValueType = PropertyValueType.Int16,
                PropertyType = PropertyType.Discrete,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.8039216F, 0.52156866F, 0.24705882F, 1F),
                Min = 0,
                Max = 0,
            };
            Area = new PropertyTemplate()
            {
                Name = "Area",
                Guid = new System.Guid(4048547038, 29849, 12017, 215, 129, 203, 154, 89, 6, 66, 20),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Area.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 0F, 1F, 1F),
                Min = 0,
                Max = 0,
            };
            Azimuth = new PropertyTemplate()
            {
                Name = "Azimuth",
                Guid = new System.Guid(2020813218, 1425, 16396, 152, 93, 100, 23, 135, 219, 193, 148),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.Azimuth.Info,
                ValueType = PropertyValueType.Float32,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Circ_RedBlackBlueWhiteRed",
                Color = new PropertyColor(0F, 0F, 1F, 1F),
                Min = 0,
                Max = 6.283185307,
            };
            BarrelOfOilEquivalent = new PropertyTemplate()
            {
                Name = "Barrel of Oil Equivalent",
                Guid = new System.Guid(873949816, 21734, 21119, 5, 26, 15, 249, 126, 230, 138, 131),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.BarrelOfOilEquivalent.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 0F, 1F, 1F),
                Min = 0,
                Max = 0,
            };
            Caliper = new PropertyTemplate()
            {
                Name = "Caliper",
                Guid = new System.Guid(596792274, 45201, 31842, 141, 61, 210, 49, 232, 90, 92, 54),
                ScaleType = PropertyScaleType.Linear,
                Quantity = WellBoreDiameter.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.5F, 0F, 0F, 1F),
                Min = 0,
                Max = 0,
            };
            CellType = new PropertyTemplate()
            {
                Name = "Cell Type",
                Guid = new System.Guid(926214868, 36357, 60426, 33, 121, 92, 123, 138, 95, 101, 245),
                ScaleType = PropertyScaleType.Linear,
                Quantity = null,
                ValueType = PropertyValueType.Int16,
                PropertyType = PropertyType.Discrete,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.8039216F, 0.52156866F, 0.24705882F, 1F),
                Min = 0,
                Max = 0,
            };
            Compartment = new PropertyTemplate()
            {
                Name = "Compartment",
                Guid = new System.Guid(2152393077, 23118, 25660, 186, 46, 187, 101, 112, 21, 41, 227),
                ScaleType = PropertyScaleType.Linear,
                Quantity = null,
                ValueType = PropertyValueType.Int16,
                PropertyType = PropertyType.Discrete,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.8039216F, 0.52156866F, 0.24705882F, 1F),
                Min = 0,
                Max = 0,
            };
            Compressibility = new PropertyTemplate()
            {
                Name = "Compressibility",
                Guid = new System.Guid(1638620536, 12631, 64671, 208, 2, 195, 60, 10, 118, 24, 189),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.Compressibility.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(1F, 0.5F, 0.62745F, 1F),
                Min = 0,
                Max = 0,
            };
            CorePermeabilityHoriz = new PropertyTemplate()
            {
                Name = "Core Permeability, Horiz",
                Guid = new System.Guid(4180367771, 27471, 42973, 246, 63, 141, 48, 80, 218, 102, 210),
                ScaleType = PropertyScaleType.Logarithmic,
                Quantity = Permeability.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0.01,
                Max = 0,
            };
            CorePermeabilityVert = new PropertyTemplate()
            {
                Name = "Core Permeability, Vert",
                Guid = new System.Guid(1959824418, 8692, 32025, 244, 102, 170, 0, 14, 25, 3, 229),
                ScaleType = PropertyScaleType.Logarithmic,
                Quantity = Permeability.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0.01,
                Max = 0,
            };
            CorePhoto = new PropertyTemplate()
            {
                Name = "Core Photo",
                Guid = new System.Guid(2784855421, 42450, 37738, 214, 221, 53, 124, 140, 186, 139, 165),
                ScaleType = PropertyScaleType.Linear,
                Quantity = null,
                ValueType = PropertyValueType.Int32,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "RGB",
                Color = new PropertyColor(0.5F, 0.5F, 0.5F, 1F),
                Min = 0,
                Max = 0,
            };
            CorePorosity = new PropertyTemplate()
            {
                Name = "Core Porosity",
                Guid = new System.Guid(2417929940, 41629, 44819, 150, 217, 89, 254, 227, 190, 42, 49),
                ScaleType = PropertyScaleType.Normal,
                Quantity = UnitsNet.Ratio.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 5,
                Max = 0,
            };
            CumulativeGasInjection = new PropertyTemplate()
            {
                Name = "Cumulative Gas Injection",
                Guid = new System.Guid(477399085, 692, 63522, 110, 236, 214, 109, 149, 60, 66, 76),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.VolumeGasCumulative.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            CumulativeGasLift = new PropertyTemplate()
            {
                Name = "Cumulative Gas Lift",
                Guid = new System.Guid(691247896, 7490, 28718, 46, 238, 38, 113, 41, 248, 204, 70),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.VolumeGasCumulative.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            CumulativeGasProduction = new PropertyTemplate()
            {
                Name = "Cumulative Gas Production",
                Guid = new System.Guid(2730274845, 33283, 2002, 155, 114, 52, 226, 87, 178, 194, 87),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.VolumeGasCumulative.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(1F, 0F, 0F, 1F),
                Min = 0,
                Max = 0,
            };
            CumulativeGasSales = new PropertyTemplate()
            {
                Name = "Cumulative Gas Sales",
                Guid = new System.Guid(1608177901, 53529, 56369, 71, 95, 219, 196, 243, 46, 88, 139),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.VolumeGasCumulative.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            CumulativeMolarProduction = new PropertyTemplate()
            {
                Name = "Cumulative Molar Production",
                Guid = new System.Guid(1210494170, 35769, 30987, 5, 76, 195, 69, 188, 240, 114, 163),
                ScaleType = PropertyScaleType.Linear,
                Quantity = AmountOfSubstance.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            CumulativeOilProduction = new PropertyTemplate()
            {
                Name = "Cumulative Oil Production",
                Guid = new System.Guid(421978251, 54576, 63198, 149, 83, 164, 126, 132, 14, 13, 177),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.VolumeFluidCumulative.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 1F, 0F, 1F),
                Min = 0,
                Max = 0,
            };
            CumulativeWaterInjection = new PropertyTemplate()
            {
                Name = "Cumulative Water Injection",
                Guid = new System.Guid(2313366431, 49325, 40371, 135, 63, 88, 215, 201, 104, 130, 131),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.VolumeFluidCumulative.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            CumulativeWaterProduction = new PropertyTemplate()
            {
                Name = "Cumulative Water Production",
                Guid = new System.Guid(1949131098, 62684, 1092, 216, 122, 157, 249, 202, 200, 192, 10),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.VolumeFluidCumulative.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 0F, 1F, 1F),
                Min = 0,
                Max = 0,
            };
            Density = new PropertyTemplate()
            {
                Name = "Density",
                Guid = new System.Guid(3708906878, 48797, 21487, 193, 203, 60, 184, 150, 188, 228, 118),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Density.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Depth",
                Color = new PropertyColor(0.56078434F, 0.7372549F, 0.56078434F, 1F),
                Min = 0,
                Max = 0,
            };
            Depth = new PropertyTemplate()
            {
                Name = "Depth",
                Guid = new System.Guid(2908115047, 16660, 14262, 91, 44, 90, 189, 72, 194, 126, 241),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.DepthAndElevation.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Depth",
                Color = new PropertyColor(0F, 1F, 1F, 1F),
                Min = 0,
                Max = 0,
            };
            Diameter = new PropertyTemplate()
            {
                Name = "Diameter",
                Guid = new System.Guid(1217722037, 9859, 28423, 242, 0, 199, 171, 149, 92, 4, 85),
                ScaleType = PropertyScaleType.Linear,
                Quantity = WellBoreDiameter.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.5F, 0.5F, 0.5F, 1F),
                Min = 0,
                Max = 0,
            };
            DiffusionCoefficient = new PropertyTemplate()
            {
                Name = "Diffusion Coefficient",
                Guid = new System.Guid(1159018999, 62169, 54593, 60, 184, 42, 39, 95, 65, 178, 150),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.Diffusion.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(1F, 0.41F, 0F, 1F),
                Min = 0,
                Max = 0,
            };
            DimensionlessQuantity = new PropertyTemplate()
            {
                Name = "Dimensionless Quantity",
                Guid = new System.Guid(820302877, 49809, 17597, 243, 251, 23, 72, 166, 9, 29, 87),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.DimensionlessQuantity.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 0F, 1F, 1F),
                Min = 0,
                Max = 0,
            };
            Dip = new PropertyTemplate()
            {
                Name = "Dip",
                Guid = new System.Guid(4217297402, 4128, 65200, 171, 188, 32, 253, 73, 12, 231, 52),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.Dip.Info,
                ValueType = PropertyValueType.Float32,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "WhiteBlueBlack",
                Color = new PropertyColor(0F, 0F, 0F, 1F),
                Min = 0,
                Max = 1.5707963267948966,
            };
            DipAzimuth = new PropertyTemplate()
            {
                Name = "Dip azimuth",
                Guid = new System.Guid(1239954484, 30313, 29793, 13, 0, 174, 156, 229, 93, 134, 176),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.Azimuth.Info,
                ValueType = PropertyValueType.Float32,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Circ_RedBlackBlueWhiteRed",
                Color = new PropertyColor(0F, 0F, 1F, 1F),
                Min = 0,
                Max = 6.283185307,
            };
            DipmeterAzimuth = new PropertyTemplate()
            {
                Name = "Dipmeter Azimuth",
                Guid = new System.Guid(3471030073, 57413, 3688, 198, 214, 36, 194, 59, 144, 158, 250),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.Azimuth.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "WhiteBlueBlack",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 1.57079632679,
            };
            DipmeterDip = new PropertyTemplate()
            {
                Name = "Dipmeter Dip",
                Guid = new System.Guid(1590844666, 21055, 58273, 166, 242, 66, 153, 193, 237, 132, 63),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.Dip.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "WhiteBlueBlack",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 1.57079632679,
            };
            DiscreteByte = new PropertyTemplate()
            {
                Name = "Discrete Byte",
                Guid = new System.Guid(2196410480, 14020, 39654, 28, 161, 195, 217, 200, 172, 104, 107),
                ScaleType = PropertyScaleType.Linear,
                Quantity = null,
                ValueType = PropertyValueType.Int8,
                PropertyType = PropertyType.Discrete,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.9607843F, 0.9607843F, 0.9607843F, 1F),
                Min = 0,
                Max = 0,
            };
            DiscreteInt = new PropertyTemplate()
            {
                Name = "Discrete Int",
                Guid = new System.Guid(939495884, 15996, 59746, 119, 109, 239, 176, 1, 94, 15, 185),
                ScaleType = PropertyScaleType.Linear,
                Quantity = null,
                ValueType = PropertyValueType.Int32,
                PropertyType = PropertyType.Discrete,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.5176471F, 0.5176471F, 0.5176471F, 1F),
                Min = 0,
                Max = 0,
            };
            DiscreteShort = new PropertyTemplate()
            {
                Name = "Discrete Short",
                Guid = new System.Guid(27133139, 26491, 59185, 158, 190, 39, 136, 235, 61, 113, 33),
                ScaleType = PropertyScaleType.Linear,
                Quantity = null,
                ValueType = PropertyValueType.Int16,
                PropertyType = PropertyType.Discrete,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.33333334F, 0.33333334F, 0.33333334F, 1F),
                Min = 0,
                Max = 0,
            };
            Displacement = new PropertyTemplate()
            {
                Name = "Displacement",
                Guid = new System.Guid(125687678, 53869, 4620, 253, 4, 172, 160, 14, 237, 34, 202),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.Displacement.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 1F, 1F, 1F),
                Min = 0,
                Max = 0,
            };
            Distance = new PropertyTemplate()
            {
                Name = "Distance",
                Guid = new System.Guid(569681418, 62219, 51571, 94, 218, 0, 35, 46, 147, 205, 152),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.Distance.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 1F, 0F, 1F),
                Min = 0,
                Max = 0,
            };
            DLS = new PropertyTemplate()
            {
                Name = "DLS",
                Guid = new System.Guid(666781381, 41099, 27624, 220, 169, 103, 1, 180, 21, 46, 71),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.DogLegSeverity.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Depth",
                Color = new PropertyColor(0F, 1F, 1F, 1F),
                Min = 0,
                Max = 0,
            };
            DrillingExponent = new PropertyTemplate()
            {
                Name = "Drilling Exponent",
                Guid = new System.Guid(2018141521, 31919, 51193, 222, 141, 133, 62, 241, 249, 0, 149),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.DrillingExponent.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 0F, 1F, 1F),
                Min = 0,
                Max = 10,
            };
            EffectiveStressRatio = new PropertyTemplate()
            {
                Name = "Effective Stress Ratio",
                Guid = new System.Guid(3732022569, 567, 41516, 178, 134, 105, 196, 166, 89, 245, 7),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.EffectiveStressRatio.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 2,
            };
            ElectricalConductivity = new PropertyTemplate()
            {
                Name = "Electrical Conductivity",
                Guid = new System.Guid(2641325593, 44198, 51753, 100, 127, 107, 186, 148, 17, 227, 121),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.Conductivity.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(1F, 0.41F, 0F, 1F),
                Min = 0,
                Max = 0,
            };
            ElectricalPotential = new PropertyTemplate()
            {
                Name = "Electrical Potential",
                Guid = new System.Guid(1771427162, 37, 2066, 33, 173, 173, 147, 11, 21, 223, 185),
                ScaleType = PropertyScaleType.Linear,
                Quantity = ElectricPotential.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            ElectricalResistance = new PropertyTemplate()
            {
                Name = "Electrical Resistance",
                Guid = new System.Guid(2886269309, 22732, 37707, 99, 237, 233, 51, 128, 15, 243, 177),
                ScaleType = PropertyScaleType.Linear,
                Quantity = ElectricResistance.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            ElementAspectRatio = new PropertyTemplate()
            {
                Name = "Element aspect ratio",
                Guid = new System.Guid(3537628491, 10544, 60979, 220, 64, 39, 135, 124, 17, 45, 143),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Ratio.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.93333334F, 0.8666667F, 0.50980395F, 1F),
                Min = 0,
                Max = 0,
            };
            ElementSurfaceArea = new PropertyTemplate()
            {
                Name = "Element surface area",
                Guid = new System.Guid(2561891054, 47408, 35860, 47, 240, 110, 156, 185, 54, 147, 140),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Area.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 1F, 0F, 1F),
                Min = 0,
                Max = 0,
            };
            EMWDrillingEvents = new PropertyTemplate()
            {
                Name = "EMW Drilling Events",
                Guid = new System.Guid(600354395, 13751, 53764, 26, 90, 219, 113, 233, 243, 249, 195),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.MudWeight.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Depth",
                Color = new PropertyColor(0F, 0F, 0F, 1F),
                Min = 958.577471032984,
                Max = 2396.44367758246,
            };
            EMWOverburdenStress = new PropertyTemplate()
            {
                Name = "EMW Overburden Stress",
                Guid = new System.Guid(3789837533, 31862, 55531, 69, 33, 247, 40, 97, 52, 29, 126),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.MudWeight.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Depth",
                Color = new PropertyColor(0.5F, 0F, 0.5F, 1F),
                Min = 958.577471032984,
                Max = 2396.44367758246,
            };
            EMWStress = new PropertyTemplate()
            {
                Name = "EMW Stress",
                Guid = new System.Guid(4266946362, 61021, 23163, 48, 102, 24, 21, 48, 168, 187, 172),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.MudWeight.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Depth",
                Color = new PropertyColor(0F, 0F, 0.5F, 1F),
                Min = 958.577471032984,
                Max = 2396.44367758246,
            };
            Energy = new PropertyTemplate()
            {
                Name = "Energy",
                Guid = new System.Guid(831504988, 15889, 52679, 126, 84, 107, 131, 108, 202, 226, 185),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Energy.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 1F, 1F, 1F),
                Min = 0,
                Max = 0,
            };
            EquivalentCirculationDensity = new PropertyTemplate()
            {
                Name = "Equivalent Circulation Density",
                Guid = new System.Guid(2507153434, 10910, 65457, 151, 188, 73, 196, 206, 82, 49, 129),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.MudWeight.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Depth",
                Color = new PropertyColor(0.5F, 0F, 0F, 1F),
                Min = 958.577471032984,
                Max = 2396.44367758246,
            };
            EquivalentMudWeight = new PropertyTemplate()
            {
                Name = "Equivalent Mud Weight",
                Guid = new System.Guid(3789474695, 35332, 22756, 96, 118, 46, 81, 95, 114, 10, 155),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.MudWeight.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Depth",
                Color = new PropertyColor(0.5F, 0F, 0.5F, 1F),
                Min = 958.577471032984,
                Max = 2396.44367758246,
            };
            EquivalentStaticDensity = new PropertyTemplate()
            {
                Name = "Equivalent Static Density",
                Guid = new System.Guid(809736124, 13848, 43678, 47, 13, 125, 76, 67, 23, 126, 244),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.MudWeight.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Depth",
                Color = new PropertyColor(1F, 0F, 1F, 1F),
                Min = 958.577471032984,
                Max = 2396.44367758246,
            };
            Facies = new PropertyTemplate()
            {
                Name = "Facies",
                Guid = new System.Guid(1573037295, 3597, 14530, 190, 188, 46, 26, 0, 22, 9, 193),
                ScaleType = PropertyScaleType.Linear,
                Quantity = null,
                ValueType = PropertyValueType.Int32,
                PropertyType = PropertyType.Discrete,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.5176471F, 0.5176471F, 0.5176471F, 1F),
                Min = 0,
                Max = 0,
            };
            FailureCriterion = new PropertyTemplate()
            {
                Name = "Failure Criterion",
                Guid = new System.Guid(3940156526, 12705, 43328, 101, 167, 236, 74, 241, 166, 167, 151),
                ScaleType = PropertyScaleType.Linear,
                Quantity = null,
                ValueType = PropertyValueType.Int32,
                PropertyType = PropertyType.Discrete,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.8039216F, 0.52156866F, 0.24705882F, 1F),
                Min = 0,
                Max = 0,
            };
            FaultSeal = new PropertyTemplate()
            {
                Name = "Fault seal",
                Guid = new System.Guid(313111101, 28566, 28564, 36, 148, 204, 243, 69, 195, 153, 107),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Ratio.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 1,
            };
            FluidExpansionFactor = new PropertyTemplate()
            {
                Name = "Fluid Expansion Factor",
                Guid = new System.Guid(4242809196, 48214, 3485, 222, 122, 57, 51, 45, 131, 72, 23),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.VolumeExpansionFactor.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.9607843F, 0.9607843F, 0.9607843F, 1F),
                Min = 0,
                Max = 0,
            };
            FluidType = new PropertyTemplate()
            {
                Name = "FluidType",
                Guid = new System.Guid(1399269075, 31495, 2615, 172, 210, 182, 118, 63, 17, 57, 119),
                ScaleType = PropertyScaleType.Linear,
                Quantity = null,
                ValueType = PropertyValueType.Int16,
                PropertyType = PropertyType.Discrete,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.8039216F, 0.52156866F, 0.24705882F, 1F),
                Min = 0,
                Max = 0,
            };
            FormationVolumeFactorGas = new PropertyTemplate()
            {
                Name = "Formation Volume Factor Gas",
                Guid = new System.Guid(2727515636, 40685, 35237, 4, 105, 23, 61, 121, 91, 225, 191),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.GasFormationVolumeFactor.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.9F, 0.15F, 0.1F, 1F),
                Min = 0,
                Max = 0,
            };
            FormationVolumeFactorOil = new PropertyTemplate()
            {
                Name = "Formation Volume Factor Oil",
                Guid = new System.Guid(108388194, 13241, 3174, 32, 168, 233, 41, 128, 53, 102, 73),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.OilFormationVolumeFactor.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 1F, 0.1F, 1F),
                Min = 0,
                Max = 0,
            };
            FormationVolumeFactorWater = new PropertyTemplate()
            {
                Name = "Formation Volume Factor Water",
                Guid = new System.Guid(1398037671, 37762, 30135, 24, 152, 2, 234, 173, 240, 254, 14),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.WaterFormationVolumeFactor.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 0F, 1F, 1F),
                Min = 0,
                Max = 0,
            };
            Fraction = new PropertyTemplate()
            {
                Name = "Fraction",
                Guid = new System.Guid(943036911, 38643, 40334, 31, 108, 157, 25, 163, 214, 207, 174),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Ratio.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 1,
            };
            FractionParticles = new PropertyTemplate()
            {
                Name = "Fraction particles",
                Guid = new System.Guid(3972156463, 50929, 15899, 48, 90, 131, 83, 84, 109, 165, 157),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.Fraction.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            FractureConductivity = new PropertyTemplate()
            {
                Name = "Fracture Conductivity",
                Guid = new System.Guid(2247296227, 45785, 53468, 182, 23, 113, 134, 239, 185, 202, 58),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.EffectiveKh.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(1F, 0F, 0F, 1F),
                Min = 0,
                Max = 0,
            };
            FractureWidth = new PropertyTemplate()
            {
                Name = "Fracture Width",
                Guid = new System.Guid(3980004362, 63875, 28294, 89, 7, 186, 156, 93, 110, 62, 254),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.FractureWidth.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.5F, 0.5F, 0.5F, 1F),
                Min = 0,
                Max = 0,
            };
            GammaRay = new PropertyTemplate()
            {
                Name = "Gamma Ray",
                Guid = new System.Guid(178423676, 13177, 2786, 233, 238, 139, 173, 204, 159, 184, 42),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.GammaRay.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Gradient_Yellow",
                Color = new PropertyColor(0F, 0.5F, 0F, 1F),
                Min = 0,
                Max = 0,
            };
            GasContent = new PropertyTemplate()
            {
                Name = "Gas Content",
                Guid = new System.Guid(3609637276, 36693, 42801, 249, 33, 20, 197, 27, 131, 234, 205),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.GasContent.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Depth",
                Color = new PropertyColor(0.7372549F, 0.56078434F, 0.56078434F, 1F),
                Min = 0,
                Max = 0,
            };
            GasInjectionRate = new PropertyTemplate()
            {
                Name = "Gas Injection Rate",
                Guid = new System.Guid(956165704, 36617, 10970, 255, 227, 179, 224, 5, 107, 39, 3),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.GasVolumetricFlowRate.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            GasLiftRate = new PropertyTemplate()
            {
                Name = "Gas Lift Rate",
                Guid = new System.Guid(2876632791, 18221, 5335, 226, 191, 95, 55, 155, 134, 107, 177),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.GasVolumetricFlowRate.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.75F, 0F, 0F, 1F),
                Min = 0,
                Max = 0,
            };
            GasLiquidRatio = new PropertyTemplate()
            {
                Name = "Gas Liquid Ratio",
                Guid = new System.Guid(799405906, 37140, 27085, 77, 31, 40, 54, 225, 133, 152, 219),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.LiquidGasRatio.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.16470589F, 0.64705884F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            GasOilRatio = new PropertyTemplate()
            {
                Name = "Gas Oil Ratio",
                Guid = new System.Guid(2874094440, 16657, 9615, 225, 39, 57, 239, 22, 73, 240, 221),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.GasLiquidRatio.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            GasProductionRate = new PropertyTemplate()
            {
                Name = "Gas Production Rate",
                Guid = new System.Guid(788046631, 17993, 62627, 108, 17, 21, 85, 32, 99, 185, 15),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.GasVolumetricFlowRate.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.75F, 0F, 0F, 1F),
                Min = 0,
                Max = 0,
            };
            GasRatio = new PropertyTemplate()
            {
                Name = "Gas Ratio",
                Guid = new System.Guid(2072776667, 45552, 32172, 235, 12, 81, 173, 211, 184, 167, 56),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.GasRatio.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.7421875F, 0F, 0F, 1F),
                Min = 0,
                Max = 1000,
            };
            GasSalesRate = new PropertyTemplate()
            {
                Name = "Gas Sales Rate",
                Guid = new System.Guid(3302085275, 29245, 17274, 87, 211, 192, 158, 103, 254, 52, 134),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.GasVolumetricFlowRate.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            GasWaterRatio = new PropertyTemplate()
            {
                Name = "Gas Water Ratio",
                Guid = new System.Guid(2363457348, 65050, 14938, 184, 230, 88, 26, 130, 149, 127, 25),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.GasLiquidRatio.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            HydrocarbonProduction = new PropertyTemplate()
            {
                Name = "Hydrocarbon Production",
                Guid = new System.Guid(355666725, 18308, 4706, 88, 175, 195, 191, 97, 128, 146, 176),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.LiquidVolumetricFlowRate.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            Inclination = new PropertyTemplate()
            {
                Name = "Inclination",
                Guid = new System.Guid(3397126101, 53559, 56388, 133, 48, 228, 169, 219, 65, 125, 197),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.Inclination.Info,
                ValueType = PropertyValueType.Float32,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "WhiteBlueBlack",
                Color = new PropertyColor(0F, 0F, 1F, 1F),
                Min = 0,
                Max = 3.14159265358979,
            };
            INPEFA = new PropertyTemplate()
            {
                Name = "INPEFA",
                Guid = new System.Guid(1153066195, 55191, 9748, 153, 151, 121, 48, 213, 108, 82, 154),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Ratio.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(1F, 0F, 1F, 1F),
                Min = 0,
                Max = 1,
            };
            InterfacialTension = new PropertyTemplate()
            {
                Name = "Interfacial Tension",
                Guid = new System.Guid(398047377, 54938, 35826, 101, 110, 249, 232, 106, 91, 122, 191),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.InterfacialTension.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(1F, 0.5F, 0F, 1F),
                Min = 0,
                Max = 0,
            };
            InversePressure = new PropertyTemplate()
            {
                Name = "Inverse Pressure",
                Guid = new System.Guid(2184247596, 42057, 44533, 24, 179, 226, 55, 65, 169, 128, 129),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.InversePressure.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(1F, 0.41F, 0F, 1F),
                Min = 0,
                Max = 0,
            };
            KFactor = new PropertyTemplate()
            {
                Name = "K Factor",
                Guid = new System.Guid(1533907316, 50205, 7463, 235, 48, 88, 97, 112, 108, 111, 129),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.KFactor.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            KFactorTime = new PropertyTemplate()
            {
                Name = "K Factor, Time",
                Guid = new System.Guid(577551291, 24619, 63098, 111, 78, 72, 163, 84, 67, 45, 149),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.KFactorTime.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            LateralCoordinates = new PropertyTemplate()
            {
                Name = "Lateral Coordinates",
                Guid = new System.Guid(1506436617, 17724, 61107, 177, 214, 59, 37, 49, 101, 225, 73),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.Distance.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 1F, 0F, 1F),
                Min = 0,
                Max = 0,
            };
            LateralDimension = new PropertyTemplate()
            {
                Name = "Lateral Dimension",
                Guid = new System.Guid(1175586611, 17917, 3683, 118, 142, 10, 4, 235, 239, 172, 187),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.Distance.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 1F, 0F, 1F),
                Min = 0,
                Max = 0,
            };
            LatLong = new PropertyTemplate()
            {
                Name = "LatLong",
                Guid = new System.Guid(2465193254, 12275, 28226, 125, 147, 89, 90, 34, 7, 58, 129),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.PlaneAngle.Info,
                ValueType = PropertyValueType.Float32,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Circ_RedBlackBlueWhiteRed",
                Color = new PropertyColor(0F, 0F, 1F, 1F),
                Min = 0,
                Max = 3.141592654,
            };
            Layer = new PropertyTemplate()
            {
                Name = "Layer",
                Guid = new System.Guid(3899759413, 16527, 37378, 81, 54, 102, 9, 53, 138, 48, 47),
                ScaleType = PropertyScaleType.Linear,
                Quantity = null,
                ValueType = PropertyValueType.Int16,
                PropertyType = PropertyType.Discrete,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.33333334F, 0.33333334F, 0.33333334F, 1F),
                Min = 0,
                Max = 0,
            };
            Length = new PropertyTemplate()
            {
                Name = "Length",
                Guid = new System.Guid(1822173882, 30604, 16352, 131, 239, 139, 245, 67, 97, 34, 117),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.Distance.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 1F, 1F, 1F),
                Min = 0,
                Max = 0,
            };
            LiquidGasRatio = new PropertyTemplate()
            {
                Name = "Liquid Gas Ratio",
                Guid = new System.Guid(1761681209, 33046, 32377, 13, 143, 71, 255, 102, 17, 47, 240),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.GasLiquidRatio.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            LiquidProductionRate = new PropertyTemplate()
            {
                Name = "Liquid Production Rate",
                Guid = new System.Guid(631817026, 20333, 39588, 149, 35, 63, 177, 115, 10, 208, 70),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.LiquidVolumetricFlowRate.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.78F, 0F, 0.39F, 1F),
                Min = 0,
                Max = 0,
            };
            LiquidRatio = new PropertyTemplate()
            {
                Name = "Liquid Ratio",
                Guid = new System.Guid(336853725, 10836, 29884, 164, 88, 158, 110, 168, 33, 124, 27),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.LiquidRatio.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.7421875F, 0F, 0F, 1F),
                Min = 0,
                Max = 1000,
            };
            Lithology = new PropertyTemplate()
            {
                Name = "Lithology",
                Guid = new System.Guid(3906368732, 58715, 41147, 39, 166, 107, 50, 165, 161, 185, 194),
                ScaleType = PropertyScaleType.Linear,
                Quantity = null,
                ValueType = PropertyValueType.Int32,
                PropertyType = PropertyType.Discrete,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(1F, 1F, 0F, 1F),
                Min = 0,
                Max = 0,
            };
            Mass = new PropertyTemplate()
            {
                Name = "Mass",
                Guid = new System.Guid(3596888319, 21238, 2798, 194, 84, 129, 79, 26, 228, 244, 168),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Mass.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            MassProductionRate = new PropertyTemplate()
            {
                Name = "Mass Production Rate",
                Guid = new System.Guid(2953477232, 30995, 24876, 52, 173, 4, 168, 76, 5, 83, 13),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.MassFlow.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            Material = new PropertyTemplate()
            {
                Name = "Material",
                Guid = new System.Guid(864234201, 15581, 35275, 92, 198, 95, 116, 85, 183, 18, 6),
                ScaleType = PropertyScaleType.Linear,
                Quantity = null,
                ValueType = PropertyValueType.Int16,
                PropertyType = PropertyType.Discrete,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.8039216F, 0.52156866F, 0.24705882F, 1F),
                Min = 0,
                Max = 0,
            };
            MaximumHorizontalStressAzimuth = new PropertyTemplate()
            {
                Name = "Maximum horizontal stress azimuth",
                Guid = new System.Guid(3430830113, 20105, 39111, 25, 188, 49, 246, 182, 208, 161, 29),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.MaximumHorizontalStressAzimuth.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 1F, 1F, 1F),
                Min = 0,
                Max = 0,
            };
            MolarDensity = new PropertyTemplate()
            {
                Name = "Molar Density",
                Guid = new System.Guid(3362077527, 54482, 30650, 92, 211, 62, 247, 168, 5, 127, 201),
                ScaleType = PropertyScaleType.Linear,
                Quantity = null,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Depth",
                Color = new PropertyColor(0.56078434F, 0.7372549F, 0.56078434F, 1F),
                Min = 0,
                Max = 0,
            };
            MolarGasContent = new PropertyTemplate()
            {
                Name = "Molar Gas Content",
                Guid = new System.Guid(3868810723, 42249, 7098, 186, 147, 6, 125, 133, 69, 62, 239),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.MolarGasContent.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(1F, 0.41F, 0F, 1F),
                Min = 0,
                Max = 0,
            };
            MolarProductionRate = new PropertyTemplate()
            {
                Name = "Molar Production Rate",
                Guid = new System.Guid(1064978410, 34321, 54780, 9, 234, 154, 232, 32, 245, 6, 137),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.MolarFlowRate.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            MudWeight = new PropertyTemplate()
            {
                Name = "Mud Weight",
                Guid = new System.Guid(1104093918, 20749, 24496, 19, 41, 49, 246, 125, 147, 31, 223),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.MudWeight.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Depth",
                Color = new PropertyColor(0F, 0.5F, 0F, 1F),
                Min = 958.577471032984,
                Max = 2396.44367758246,
            };
            NetRock = new PropertyTemplate()
            {
                Name = "Net Rock",
                Guid = new System.Guid(1221171471, 63044, 27977, 201, 10, 22, 33, 229, 7, 227, 6),
                ScaleType = PropertyScaleType.Linear,
                Quantity = null,
                ValueType = PropertyValueType.Int8,
                PropertyType = PropertyType.Discrete,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 0F, 1F, 1F),
                Min = 0,
                Max = 1,
            };
            NormalizedFluidDiffusivity = new PropertyTemplate()
            {
                Name = "Normalized Fluid Diffusivity",
                Guid = new System.Guid(2734733030, 27756, 11348, 91, 135, 168, 127, 140, 79, 188, 45),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.NormalizedFluidDiffusivity.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(1F, 0.41F, 0F, 1F),
                Min = 0,
                Max = 0,
            };
            NormalizedRatio = new PropertyTemplate()
            {
                Name = "Normalized Ratio",
                Guid = new System.Guid(2516200278, 41656, 17370, 69, 242, 252, 230, 45, 115, 112, 68),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Ratio.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property inverted",
                Color = new PropertyColor(0F, 0F, 1F, 1F),
                Min = 0,
                Max = 1,
            };
            Ntg = new PropertyTemplate()
            {
                Name = "Ntg",
                Guid = new System.Guid(292017534, 40765, 32382, 191, 207, 115, 100, 154, 83, 203, 225),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Ratio.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.93333334F, 0.8666667F, 0.50980395F, 1F),
                Min = 0,
                Max = 1,
            };
            OilCut = new PropertyTemplate()
            {
                Name = "Oil Cut",
                Guid = new System.Guid(2544280683, 46448, 38486, 195, 144, 192, 49, 73, 129, 239, 101),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Ratio.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 0.5F, 0.15F, 1F),
                Min = 0,
                Max = 1,
            };
            OilGasRatio = new PropertyTemplate()
            {
                Name = "Oil Gas Ratio",
                Guid = new System.Guid(374956852, 52469, 43022, 147, 49, 170, 241, 108, 101, 132, 145),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.LiquidGasRatio.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.16470589F, 0.64705884F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            OilProductionRate = new PropertyTemplate()
            {
                Name = "Oil Production Rate",
                Guid = new System.Guid(4189239874, 10160, 59272, 107, 101, 183, 197, 16, 77, 213, 41),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.LiquidVolumetricFlowRate.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 0.5F, 0.25F, 1F),
                Min = 0,
                Max = 0,
            };
            OilWaterRatio = new PropertyTemplate()
            {
                Name = "Oil Water Ratio",
                Guid = new System.Guid(2396738470, 60134, 28444, 150, 95, 121, 180, 30, 68, 179, 205),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.VolumeFraction.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            Ontime = new PropertyTemplate()
            {
                Name = "Ontime",
                Guid = new System.Guid(1302695, 21646, 17651, 61, 217, 12, 246, 71, 154, 119, 241),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Duration.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            OverburdenDensity = new PropertyTemplate()
            {
                Name = "Overburden Density",
                Guid = new System.Guid(4270239857, 12898, 866, 196, 108, 211, 232, 11, 139, 194, 84),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Density.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Depth",
                Color = new PropertyColor(0.56078434F, 0.7372549F, 0.56078434F, 1F),
                Min = 1650,
                Max = 2650,
            };
            OverburdenStress = new PropertyTemplate()
            {
                Name = "Overburden Stress",
                Guid = new System.Guid(2078545762, 31527, 8340, 128, 223, 246, 60, 229, 46, 117, 61),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.Stress.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.5F, 0F, 0.5F, 1F),
                Min = 0,
                Max = 100000000,
            };
            Perforation = new PropertyTemplate()
            {
                Name = "Perforation",
                Guid = new System.Guid(4021671447, 10566, 47991, 40, 225, 246, 149, 162, 126, 194, 7),
                ScaleType = PropertyScaleType.Linear,
                Quantity = null,
                ValueType = PropertyValueType.Int32,
                PropertyType = PropertyType.Discrete,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(1F, 0.27058825F, 0F, 1F),
                Min = 0,
                Max = 0,
            };
            PermeabilityX = new PropertyTemplate()
            {
                Name = "PermeabilityX",
                Guid = new System.Guid(4186640205, 34878, 25253, 36, 138, 191, 77, 63, 29, 95, 188),
                ScaleType = PropertyScaleType.Logarithmic,
                Quantity = Permeability.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.6901961F, 0.76862746F, 0.87058824F, 1F),
                Min = 0,
                Max = 0,
            };
            PermeabilityY = new PropertyTemplate()
            {
                Name = "PermeabilityY",
                Guid = new System.Guid(400269682, 5666, 26264, 129, 228, 191, 192, 163, 252, 14, 48),
                ScaleType = PropertyScaleType.Logarithmic,
                Quantity = Permeability.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.6901961F, 0.76862746F, 0.87058824F, 1F),
                Min = 0,
                Max = 0,
            };
            PermeabilityZ = new PropertyTemplate()
            {
                Name = "PermeabilityZ",
                Guid = new System.Guid(1485643022, 21131, 43495, 7, 46, 99, 8, 111, 128, 85, 253),
                ScaleType = PropertyScaleType.Logarithmic,
                Quantity = Permeability.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.6901961F, 0.76862746F, 0.87058824F, 1F),
                Min = 0,
                Max = 0,
            };
            PoissonsRatio = new PropertyTemplate()
            {
                Name = "Poisson's Ratio",
                Guid = new System.Guid(2023987680, 36751, 22399, 59, 195, 231, 37, 176, 198, 128, 70),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Ratio.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0.5,
            };
            Porosity = new PropertyTemplate()
            {
                Name = "Porosity",
                Guid = new System.Guid(4066612010, 2457, 53220, 168, 9, 62, 138, 89, 178, 132, 63),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Ratio.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(1F, 0.49803922F, 0.3137255F, 1F),
                Min = 0,
                Max = 1,
            };
            PorosityEffective = new PropertyTemplate()
            {
                Name = "Porosity, Effective",
                Guid = new System.Guid(841325482, 4400, 63592, 152, 183, 34, 89, 241, 160, 243, 161),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Ratio.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(1F, 0.49803922F, 0.3137255F, 1F),
                Min = 0,
                Max = 1,
            };
            PorosityNeutron = new PropertyTemplate()
            {
                Name = "Porosity, Neutron",
                Guid = new System.Guid(577195533, 14363, 60412, 118, 8, 205, 115, 192, 144, 192, 177),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Ratio.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 0F, 1F, 1F),
                Min = 0,
                Max = 1,
            };
            PorosityTotal = new PropertyTemplate()
            {
                Name = "Porosity, Total",
                Guid = new System.Guid(4293008084, 48170, 43424, 15, 51, 43, 76, 55, 151, 171, 78),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Ratio.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(1F, 0.49803922F, 0.3137255F, 1F),
                Min = 0,
                Max = 1,
            };
            Pressure = new PropertyTemplate()
            {
                Name = "Pressure",
                Guid = new System.Guid(3296232871, 5928, 18843, 10, 4, 97, 231, 107, 165, 243, 25),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Pressure.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.5F, 0F, 0F, 1F),
                Min = 0,
                Max = 100000000,
            };
            PressureGradient = new PropertyTemplate()
            {
                Name = "Pressure Gradient",
                Guid = new System.Guid(2012459737, 20207, 15548, 171, 7, 187, 252, 149, 163, 227, 139),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.PressureGradient.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.5F, 0F, 0F, 1F),
                Min = 0,
                Max = 0,
            };
            PrincipalStress = new PropertyTemplate()
            {
                Name = "Principal Stress",
                Guid = new System.Guid(1709661579, 54955, 18267, 174, 179, 235, 211, 174, 164, 233, 48),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Pressure.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(1F, 0.9607843F, 0.93333334F, 1F),
                Min = 0,
                Max = 0,
            };
            PrincipalStressGradient = new PropertyTemplate()
            {
                Name = "Principal Stress Gradient",
                Guid = new System.Guid(1459082034, 34513, 415, 25, 202, 237, 31, 214, 193, 179, 83),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.PressureGradient.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(1F, 0.9607843F, 0.93333334F, 1F),
                Min = 0,
                Max = 0,
            };
            Probability = new PropertyTemplate()
            {
                Name = "Probability",
                Guid = new System.Guid(3009750797, 37894, 40942, 79, 183, 190, 42, 227, 182, 118, 220),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Ratio.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 0F, 1F, 1F),
                Min = 0,
                Max = 1,
            };
            ProppantConcentration = new PropertyTemplate()
            {
                Name = "Proppant Concentration",
                Guid = new System.Guid(3488804038, 973, 12640, 183, 150, 207, 246, 109, 155, 74, 186),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Density.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(1F, 0F, 0F, 1F),
                Min = 0,
                Max = 0,
            };
            ProppantConcentrationArea = new PropertyTemplate()
            {
                Name = "Proppant Concentration/Area",
                Guid = new System.Guid(2678161212, 14416, 29926, 247, 138, 233, 72, 138, 13, 211, 183),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.AreaDensity.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(1F, 0F, 0F, 1F),
                Min = 0,
                Max = 0,
            };
            PseudoDensity = new PropertyTemplate()
            {
                Name = "Pseudo Density",
                Guid = new System.Guid(3544537910, 27599, 34137, 114, 89, 31, 51, 200, 145, 120, 16),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Density.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Depth",
                Color = new PropertyColor(0.12156863F, 0.28627452F, 0.49019608F, 1F),
                Min = 1650,
                Max = 2650,
            };
            RateOfPenetration = new PropertyTemplate()
            {
                Name = "Rate of Penetration",
                Guid = new System.Guid(251455884, 43161, 12208, 149, 68, 207, 198, 78, 146, 145, 232),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Speed.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 1F, 1F, 1F),
                Min = 0,
                Max = 0.09,
            };
            Ratio = new PropertyTemplate()
            {
                Name = "Ratio",
                Guid = new System.Guid(1486959747, 36649, 61884, 99, 244, 220, 180, 163, 135, 209, 80),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Ratio.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 0F, 1F, 1F),
                Min = 0,
                Max = 0,
            };
            Recovery = new PropertyTemplate()
            {
                Name = "Recovery",
                Guid = new System.Guid(1421651928, 14619, 14034, 72, 200, 35, 5, 124, 255, 227, 165),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Ratio.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            Region = new PropertyTemplate()
            {
                Name = "Region",
                Guid = new System.Guid(2242660340, 32366, 17266, 89, 4, 149, 110, 59, 21, 244, 51),
                ScaleType = PropertyScaleType.Linear,
                Quantity = null,
                ValueType = PropertyValueType.Int32,
                PropertyType = PropertyType.Discrete,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.8039216F, 0.52156866F, 0.24705882F, 1F),
                Min = 0,
                Max = 0,
            };
            Resistivity = new PropertyTemplate()
            {
                Name = "Resistivity",
                Guid = new System.Guid(1403847867, 37700, 50944, 140, 222, 46, 252, 77, 87, 222, 106),
                ScaleType = PropertyScaleType.Logarithmic,
                Quantity = UnitsNet.ElectricResistivity.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 0F, 0F, 1F),
                Min = 0.2,
                Max = 2000,
            };
            RGB = new PropertyTemplate()
            {
                Name = "RGB",
                Guid = new System.Guid(2926876040, 52666, 49062, 211, 229, 52, 226, 180, 155, 128, 40),
                ScaleType = PropertyScaleType.Linear,
                Quantity = null,
                ValueType = PropertyValueType.Int32,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "RGB",
                Color = new PropertyColor(0.5F, 0.5F, 0.5F, 1F),
                Min = 0,
                Max = 0,
            };
            RockModulus = new PropertyTemplate()
            {
                Name = "Rock Modulus",
                Guid = new System.Guid(3043833648, 3527, 53770, 156, 147, 237, 87, 60, 231, 115, 109),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.RockModulus.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 1F, 1F, 1F),
                Min = 0,
                Max = 0,
            };
            RockStrength = new PropertyTemplate()
            {
                Name = "Rock Strength",
                Guid = new System.Guid(1124962655, 38077, 10417, 184, 161, 167, 25, 172, 224, 226, 55),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.RockStrength.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Depth",
                Color = new PropertyColor(0F, 0F, 0F, 1F),
                Min = 0,
                Max = 13789514,
            };
            RotationSpeed = new PropertyTemplate()
            {
                Name = "Rotation Speed",
                Guid = new System.Guid(3487381213, 61963, 11934, 252, 160, 171, 7, 176, 245, 186, 11),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.RotationalSpeed.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.039215688F, 0.54509807F, 1F, 1F),
                Min = 0,
                Max = 222411.1,
            };
            Salinity = new PropertyTemplate()
            {
                Name = "Salinity",
                Guid = new System.Guid(1498884328, 32575, 46563, 5, 102, 11, 134, 1, 240, 201, 161),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.Salinity.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(1F, 0.41F, 0F, 1F),
                Min = 0,
                Max = 0,
            };
            Saturation = new PropertyTemplate()
            {
                Name = "Saturation",
                Guid = new System.Guid(3104256814, 41649, 25804, 180, 143, 28, 214, 151, 122, 75, 41),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Ratio.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(1F, 0F, 1F, 1F),
                Min = 0,
                Max = 1,
            };
            SaturationConnateWater = new PropertyTemplate()
            {
                Name = "Saturation (connate water)",
                Guid = new System.Guid(4067325170, 47785, 55539, 237, 98, 65, 249, 158, 2, 89, 131),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Ratio.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(1F, 0F, 1F, 1F),
                Min = 0,
                Max = 1,
            };
            SaturationGas = new PropertyTemplate()
            {
                Name = "Saturation (gas)",
                Guid = new System.Guid(1963500207, 4878, 13032, 250, 68, 29, 254, 207, 136, 29, 157),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Ratio.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(1F, 0F, 1F, 1F),
                Min = 0,
                Max = 1,
            };
            SaturationHydrocarbons = new PropertyTemplate()
            {
                Name = "Saturation (hydrocarbons)",
                Guid = new System.Guid(2058332781, 23831, 9240, 154, 111, 205, 161, 40, 19, 76, 150),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Ratio.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(1F, 0F, 1F, 1F),
                Min = 0,
                Max = 1,
            };
            SaturationOil = new PropertyTemplate()
            {
                Name = "Saturation (oil)",
                Guid = new System.Guid(2457340633, 16171, 48474, 230, 62, 235, 255, 223, 22, 61, 104),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Ratio.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(1F, 0F, 1F, 1F),
                Min = 0,
                Max = 1,
            };
            SaturationWater = new PropertyTemplate()
            {
                Name = "Saturation (water)",
                Guid = new System.Guid(567357721, 51080, 48853, 17, 146, 24, 34, 144, 146, 58, 6),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Ratio.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(1F, 0F, 1F, 1F),
                Min = 0,
                Max = 1,
            };
            Segment = new PropertyTemplate()
            {
                Name = "Segment",
                Guid = new System.Guid(2850191179, 59864, 49871, 153, 245, 4, 179, 45, 110, 61, 43),
                ScaleType = PropertyScaleType.Linear,
                Quantity = null,
                ValueType = PropertyValueType.Int16,
                PropertyType = PropertyType.Discrete,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.8039216F, 0.52156866F, 0.24705882F, 1F),
                Min = 0,
                Max = 0,
            };
            SeismicAIAbsolute = new PropertyTemplate()
            {
                Name = "Seismic AI, absolute",
                Guid = new System.Guid(1797286311, 21226, 44752, 66, 4, 136, 195, 165, 22, 155, 201),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.AcousticImpedanceTwo.Info,
                ValueType = PropertyValueType.Float32,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            SeismicAIRelativeOne6bit = new PropertyTemplate()
            {
                Name = "Seismic AI, relative 16bit",
                Guid = new System.Guid(337521687, 54345, 36824, 156, 214, 184, 67, 198, 186, 34, 27),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.AcousticImpedanceRel.Info,
                ValueType = PropertyValueType.Int16,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "S_RedWhiteBlue",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = -32767,
                Max = 32767,
            };
            SeismicAIRelative8bit = new PropertyTemplate()
            {
                Name = "Seismic AI, relative 8bit",
                Guid = new System.Guid(3846350638, 60541, 24670, 238, 93, 248, 80, 238, 193, 217, 14),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.AcousticImpedanceRel.Info,
                ValueType = PropertyValueType.Int8,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "S_RedWhiteBlue",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = -127,
                Max = 127,
            };
            SeismicByte = new PropertyTemplate()
            {
                Name = "Seismic Byte",
                Guid = new System.Guid(1007511220, 51513, 26731, 187, 1, 65, 254, 116, 225, 216, 19),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.SeismicAmplitude.Info,
                ValueType = PropertyValueType.Int8,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "S_Geoprobe_improved",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            SeismicCoherency = new PropertyTemplate()
            {
                Name = "Seismic Coherency",
                Guid = new System.Guid(4288548985, 64522, 8048, 92, 193, 9, 205, 228, 11, 147, 212),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.AcousticImpedanceTwo.Info,
                ValueType = PropertyValueType.Int8,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "WhiteBlueBlack",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 127,
            };
            SeismicDipAziComb_One6 = new PropertyTemplate()
            {
                Name = "Seismic DipAziComb_16",
                Guid = new System.Guid(3871210399, 11965, 39024, 99, 161, 35, 157, 39, 254, 215, 43),
                ScaleType = PropertyScaleType.Linear,
                Quantity = null,
                ValueType = PropertyValueType.Int8,
                PropertyType = PropertyType.Discrete,
                UseRange = false,
                ColorSetName = "Circ_Gradient_Stepped_16_Jewel",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = -128,
                Max = 127,
            };
            SeismicDipAziComb_8 = new PropertyTemplate()
            {
                Name = "Seismic DipAziComb_8",
                Guid = new System.Guid(2747162222, 20659, 41515, 50, 88, 174, 66, 243, 27, 97, 232),
                ScaleType = PropertyScaleType.Linear,
                Quantity = null,
                ValueType = PropertyValueType.Int8,
                PropertyType = PropertyType.Discrete,
                UseRange = false,
                ColorSetName = "Circ_Gradient_Stepped_16_Jewel",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = -128,
                Max = 127,
            };
            SeismicFloat = new PropertyTemplate()
            {
                Name = "Seismic Float",
                Guid = new System.Guid(2080781318, 7831, 37494, 239, 81, 182, 25, 173, 222, 247, 233),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.SeismicAmplitude.Info,
                ValueType = PropertyValueType.Float32,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "S_Geoprobe_improved",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            SeismicFloatOne6BitCompressed = new PropertyTemplate()
            {
                Name = "Seismic Float, 16 bit compressed",
                Guid = new System.Guid(377537753, 13184, 9530, 105, 23, 62, 34, 223, 52, 183, 235),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.SeismicAmplitude.Info,
                ValueType = PropertyValueType.Float16Compressed,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "S_Geoprobe_improved",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            SeismicFloat8BitCompressed = new PropertyTemplate()
            {
                Name = "Seismic Float, 8 bit compressed",
                Guid = new System.Guid(232061437, 34869, 13192, 66, 26, 20, 80, 128, 230, 58, 94),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.SeismicAmplitude.Info,
                ValueType = PropertyValueType.Float8Compressed,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "S_Geoprobe_improved",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            SeismicInstAmplitude = new PropertyTemplate()
            {
                Name = "Seismic Inst Amplitude",
                Guid = new System.Guid(339874676, 32779, 6200, 98, 123, 130, 184, 151, 207, 59, 120),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.SeismicAmplitude.Info,
                ValueType = PropertyValueType.Int8,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "WhiteBlueBlack",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            SeismicInstPhase = new PropertyTemplate()
            {
                Name = "Seismic Inst Phase",
                Guid = new System.Guid(1655023857, 60933, 8512, 71, 89, 148, 71, 1, 46, 19, 99),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.SeismicAmplitude.Info,
                ValueType = PropertyValueType.Int8,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Circ_RedGreenBlueRed",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            SeismicInt = new PropertyTemplate()
            {
                Name = "Seismic Int",
                Guid = new System.Guid(425472158, 27860, 62022, 106, 209, 28, 56, 88, 54, 169, 79),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.SeismicAmplitude.Info,
                ValueType = PropertyValueType.Int32,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "S_Geoprobe_improved",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            SeismicPwaveAIAbsolute = new PropertyTemplate()
            {
                Name = "Seismic P-wave AI, absolute",
                Guid = new System.Guid(669395988, 58542, 3173, 12, 90, 178, 223, 20, 157, 166, 119),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.AcousticImpedanceTwo.Info,
                ValueType = PropertyValueType.Float32,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            SeismicPwaveAIRelativeOne6bit = new PropertyTemplate()
            {
                Name = "Seismic P-wave AI, relative 16bit",
                Guid = new System.Guid(3836447808, 18208, 13111, 45, 169, 204, 68, 68, 169, 243, 191),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.AcousticImpedanceRel.Info,
                ValueType = PropertyValueType.Int16,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "S_RedWhiteBlue",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = -32767,
                Max = 32767,
            };
            SeismicPwaveAIRelative8bit = new PropertyTemplate()
            {
                Name = "Seismic P-wave AI, relative 8bit",
                Guid = new System.Guid(3657191858, 17325, 28245, 242, 153, 112, 118, 182, 242, 50, 76),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.AcousticImpedanceRel.Info,
                ValueType = PropertyValueType.Int8,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "S_RedWhiteBlue",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = -127,
                Max = 127,
            };
            SeismicReflectivityOne6bit = new PropertyTemplate()
            {
                Name = "Seismic Reflectivity 16bit",
                Guid = new System.Guid(3935733163, 44147, 60645, 236, 43, 160, 92, 47, 77, 67, 24),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.Reflectivity.Info,
                ValueType = PropertyValueType.Int16,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "S_Geoprobe_improved",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = -32767,
                Max = 32767,
            };
            SeismicReflectivity8bit = new PropertyTemplate()
            {
                Name = "Seismic Reflectivity 8bit",
                Guid = new System.Guid(3919162018, 9109, 3952, 61, 248, 121, 93, 6, 203, 10, 214),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.Reflectivity.Info,
                ValueType = PropertyValueType.Int8,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "S_Geoprobe_improved",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = -127,
                Max = 127,
            };
            SeismicRMSAmplitude = new PropertyTemplate()
            {
                Name = "Seismic RMS Amplitude",
                Guid = new System.Guid(3948491166, 42001, 17430, 113, 112, 59, 181, 31, 99, 75, 121),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.SeismicAmplitude.Info,
                ValueType = PropertyValueType.Int8,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "WhiteBlueBlack",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            SeismicSwaveAIAbsolute = new PropertyTemplate()
            {
                Name = "Seismic S-wave AI, absolute",
                Guid = new System.Guid(620341079, 55705, 1775, 22, 75, 114, 76, 21, 170, 64, 241),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.AcousticImpedanceTwo.Info,
                ValueType = PropertyValueType.Float32,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            SeismicSwaveAIRelativeOne6bit = new PropertyTemplate()
            {
                Name = "Seismic S-wave AI, relative 16bit",
                Guid = new System.Guid(3157526328, 46352, 25746, 96, 113, 47, 64, 144, 173, 231, 68),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.AcousticImpedanceRel.Info,
                ValueType = PropertyValueType.Int16,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "S_RedWhiteBlue",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = -32767,
                Max = 32767,
            };
            SeismicSwaveAIRelative8bit = new PropertyTemplate()
            {
                Name = "Seismic S-wave AI, relative 8bit",
                Guid = new System.Guid(4159543433, 10773, 54130, 96, 188, 155, 190, 98, 201, 191, 121),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.AcousticImpedanceRel.Info,
                ValueType = PropertyValueType.Int8,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "S_RedWhiteBlue",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = -127,
                Max = 127,
            };
            SeismicShort = new PropertyTemplate()
            {
                Name = "Seismic Short",
                Guid = new System.Guid(319119112, 31961, 5109, 133, 177, 46, 34, 79, 38, 190, 139),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.SeismicAmplitude.Info,
                ValueType = PropertyValueType.Int16,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "S_Geoprobe_improved",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            SeismicSweetness = new PropertyTemplate()
            {
                Name = "Seismic Sweetness",
                Guid = new System.Guid(1737010464, 53838, 38433, 104, 170, 190, 92, 176, 3, 89, 82),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.SeismicAmplitude.Info,
                ValueType = PropertyValueType.Int8,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "WhiteBlueBlack",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            ShearSlownessLog = new PropertyTemplate()
            {
                Name = "Shear Slowness, log",
                Guid = new System.Guid(122626868, 58955, 17818, 48, 175, 89, 255, 203, 149, 66, 210),
                ScaleType = PropertyScaleType.Reverse,
                Quantity = AcousticSlowness.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Depth",
                Color = new PropertyColor(0F, 0F, 0.5F, 1F),
                Min = 0.0001312336,
                Max = 0.0020997376,
            };
            ShearVelocityInterval = new PropertyTemplate()
            {
                Name = "Shear Velocity, Interval",
                Guid = new System.Guid(1346465153, 48189, 649, 88, 94, 49, 128, 68, 82, 48, 99),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Speed.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 5000,
            };
            SimulationTime = new PropertyTemplate()
            {
                Name = "Simulation Time",
                Guid = new System.Guid(481626175, 43407, 62830, 251, 245, 208, 157, 231, 135, 53, 207),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.SimulationTime.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Depth",
                Color = new PropertyColor(0F, 1F, 1F, 1F),
                Min = 0,
                Max = 0,
            };
            Smoothness = new PropertyTemplate()
            {
                Name = "Smoothness",
                Guid = new System.Guid(903053856, 9846, 9304, 65, 54, 84, 171, 182, 102, 147, 192),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.Inclination.Info,
                ValueType = PropertyValueType.Float32,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "WhiteBlueBlack",
                Color = new PropertyColor(0F, 0F, 1F, 1F),
                Min = 0,
                Max = 0,
            };
            SolventInjection = new PropertyTemplate()
            {
                Name = "Solvent Injection",
                Guid = new System.Guid(879856433, 54857, 44845, 252, 168, 137, 85, 231, 39, 50, 97),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.LiquidVolumetricFlowRate.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            Stack = new PropertyTemplate()
            {
                Name = "Stack",
                Guid = new System.Guid(48334625, 37146, 14363, 7, 204, 27, 234, 46, 177, 169, 202),
                ScaleType = PropertyScaleType.Linear,
                Quantity = null,
                ValueType = PropertyValueType.Int16,
                PropertyType = PropertyType.Discrete,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(1F, 0.54901963F, 0F, 1F),
                Min = 0,
                Max = 0,
            };
            Strain = new PropertyTemplate()
            {
                Name = "Strain",
                Guid = new System.Guid(2242697246, 38768, 64452, 187, 193, 92, 211, 115, 239, 150, 188),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.Strain.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 1F, 1F, 1F),
                Min = 0,
                Max = 0,
            };
            Stress = new PropertyTemplate()
            {
                Name = "Stress",
                Guid = new System.Guid(1632691011, 51598, 57425, 52, 240, 152, 28, 187, 54, 208, 56),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.Stress.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 0F, 0.5F, 1F),
                Min = 0,
                Max = 100000000,
            };
            StressGradient = new PropertyTemplate()
            {
                Name = "Stress Gradient",
                Guid = new System.Guid(2502270841, 12003, 63616, 146, 135, 194, 154, 208, 0, 111, 78),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.PressureGradient.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(1F, 0.9607843F, 0.93333334F, 1F),
                Min = 0,
                Max = 0,
            };
            StressRatio = new PropertyTemplate()
            {
                Name = "Stress Ratio",
                Guid = new System.Guid(3927350722, 61019, 20952, 162, 156, 144, 36, 99, 230, 82, 25),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.StressRatio.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 2,
            };
            Strike = new PropertyTemplate()
            {
                Name = "Strike",
                Guid = new System.Guid(2209880966, 12299, 37550, 18, 2, 37, 103, 111, 232, 128, 187),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.Strike.Info,
                ValueType = PropertyValueType.Float32,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Circ_RedBlackBlueWhiteRed",
                Color = new PropertyColor(0F, 0F, 1F, 1F),
                Min = 0,
                Max = 3.141592654,
            };
            TectonicStrain = new PropertyTemplate()
            {
                Name = "Tectonic Strain",
                Guid = new System.Guid(3106263858, 27025, 61011, 203, 26, 200, 79, 26, 159, 241, 186),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.TectonicStrain.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 1F, 1F, 1F),
                Min = 0,
                Max = 0,
            };
            Temperature = new PropertyTemplate()
            {
                Name = "Temperature",
                Guid = new System.Guid(646871790, 34082, 18925, 234, 27, 78, 74, 225, 21, 37, 189),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Temperature.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            TemperatureDifference = new PropertyTemplate()
            {
                Name = "Temperature Difference",
                Guid = new System.Guid(3914432264, 22439, 31146, 162, 106, 9, 217, 111, 232, 160, 234),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.TemperatureDifference.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            Tension = new PropertyTemplate()
            {
                Name = "Tension",
                Guid = new System.Guid(3775533355, 49984, 37973, 253, 250, 138, 91, 254, 64, 47, 139),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.Tension.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(1F, 0.6F, 0.95F, 1F),
                Min = 0,
                Max = 0,
            };
            TetrahedronMaximumAngle = new PropertyTemplate()
            {
                Name = "Tetrahedron Maximum Angle",
                Guid = new System.Guid(946079491, 27545, 21336, 28, 61, 74, 177, 105, 6, 194, 171),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.PlaneAngle.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 0F, 1F, 1F),
                Min = 1.047197551196598,
                Max = 3.141592653589793,
            };
            TetrahedronMaximumDihedralAngle = new PropertyTemplate()
            {
                Name = "Tetrahedron Maximum Dihedral Angle",
                Guid = new System.Guid(2783548279, 55885, 29115, 103, 62, 179, 120, 201, 219, 87, 110),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.PlaneAngle.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 0F, 1F, 1F),
                Min = 1.2309594173407747,
                Max = 3.141592653589793,
            };
            TetrahedronMaximumSolidAngle = new PropertyTemplate()
            {
                Name = "Tetrahedron Maximum Solid Angle",
                Guid = new System.Guid(707421405, 22139, 35134, 179, 74, 222, 189, 86, 102, 168, 3),
                ScaleType = PropertyScaleType.Linear,
                Quantity = SolidAngle.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 0F, 1F, 1F),
                Min = 0.5512855984325308,
                Max = 6.283185307179586,
            };
            TetrahedronMinimumAngle = new PropertyTemplate()
            {
                Name = "Tetrahedron Minimum Angle",
                Guid = new System.Guid(2563374301, 25014, 5413, 68, 17, 63, 42, 212, 160, 102, 0),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.PlaneAngle.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property inverted",
                Color = new PropertyColor(0F, 0F, 1F, 1F),
                Min = 0,
                Max = 1.047197551196598,
            };
            TetrahedronMinimumDihedralAngle = new PropertyTemplate()
            {
                Name = "Tetrahedron Minimum Dihedral Angle",
                Guid = new System.Guid(1579432338, 37699, 5354, 92, 15, 13, 85, 221, 246, 214, 255),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.PlaneAngle.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property inverted",
                Color = new PropertyColor(0F, 0F, 1F, 1F),
                Min = 0,
                Max = 1.2309594173407747,
            };
            TetrahedronMinimumSolidAngle = new PropertyTemplate()
            {
                Name = "Tetrahedron Minimum Solid Angle",
                Guid = new System.Guid(2035338591, 50089, 27288, 185, 190, 214, 133, 241, 34, 49, 120),
                ScaleType = PropertyScaleType.Linear,
                Quantity = SolidAngle.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property inverted",
                Color = new PropertyColor(0F, 0F, 1F, 1F),
                Min = 0,
                Max = 0.5512855984325308,
            };
            ThermalExpansionCoefficient = new PropertyTemplate()
            {
                Name = "Thermal Expansion Coefficient",
                Guid = new System.Guid(1438541186, 59170, 31487, 135, 179, 60, 202, 221, 139, 86, 144),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.ThermalExpansionCoefficient.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            Thickness = new PropertyTemplate()
            {
                Name = "Thickness",
                Guid = new System.Guid(3823776036, 64465, 7281, 58, 111, 68, 164, 138, 215, 218, 94),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.DepthAndElevation.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.627451F, 0.1254902F, 0.9411765F, 0F),
                Min = 0,
                Max = 0,
            };
            Time = new PropertyTemplate()
            {
                Name = "Time",
                Guid = new System.Guid(4115557799, 63219, 29350, 187, 250, 178, 134, 85, 99, 229, 48),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.TwoWayTravelTime.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Depth",
                Color = new PropertyColor(0F, 1F, 1F, 1F),
                Min = 0,
                Max = 0,
            };
            Torque = new PropertyTemplate()
            {
                Name = "Torque",
                Guid = new System.Guid(140160794, 57823, 35181, 168, 202, 111, 141, 228, 207, 176, 202),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Torque.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 0.09019608F, 0.5058824F, 1F),
                Min = 0,
                Max = 67791,
            };
            Transmissibility = new PropertyTemplate()
            {
                Name = "Transmissibility",
                Guid = new System.Guid(578378634, 51243, 30269, 232, 73, 94, 250, 170, 222, 223, 231),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.Transmissibility.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.9411765F, 1F, 0.9411765F, 1F),
                Min = 0,
                Max = 0,
            };
            Trend = new PropertyTemplate()
            {
                Name = "Trend",
                Guid = new System.Guid(2675481908, 4445, 12534, 194, 130, 245, 71, 181, 104, 208, 141),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Ratio.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "WhiteBlack",
                Color = new PropertyColor(0F, 0F, 0F, 1F),
                Min = 0,
                Max = 1,
            };
            TriangleArea = new PropertyTemplate()
            {
                Name = "Triangle Area",
                Guid = new System.Guid(2831944099, 44593, 35930, 128, 148, 33, 132, 63, 194, 57, 152),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Area.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "WhiteBlack",
                Color = new PropertyColor(0F, 0F, 1F, 1F),
                Min = 0,
                Max = 0,
            };
            TriangleMinimumAngle = new PropertyTemplate()
            {
                Name = "Triangle Minimum Angle",
                Guid = new System.Guid(2014559497, 57084, 26576, 112, 182, 217, 92, 80, 122, 49, 176),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.PlaneAngle.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property inverted",
                Color = new PropertyColor(0F, 0F, 1F, 1F),
                Min = 0,
                Max = 1.0471975511966,
            };
            Undefined = new PropertyTemplate()
            {
                Name = "Undefined",
                Guid = new System.Guid(281022444, 20236, 52929, 78, 234, 35, 12, 61, 193, 3, 96),
                ScaleType = PropertyScaleType.Linear,
                Quantity = null,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.9137255F, 0.5882353F, 0.47843137F, 1F),
                Min = 0,
                Max = 0,
            };
            Unitless = new PropertyTemplate()
            {
                Name = "Unitless",
                Guid = new System.Guid(3389007185, 1920, 12007, 188, 111, 184, 1, 213, 245, 38, 189),
                ScaleType = PropertyScaleType.Linear,
                Quantity = null,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 0F, 1F, 1F),
                Min = 0,
                Max = 0,
            };
            Velocity = new PropertyTemplate()
            {
                Name = "Velocity",
                Guid = new System.Guid(1181554056, 2705, 29485, 52, 67, 195, 57, 169, 35, 29, 18),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Speed.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(1F, 0F, 0F, 1F),
                Min = 0,
                Max = 0,
            };
            VelocityAverage = new PropertyTemplate()
            {
                Name = "Velocity, Average",
                Guid = new System.Guid(3404845747, 39731, 23751, 56, 185, 141, 131, 91, 219, 207, 219),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Speed.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            VelocityInterval = new PropertyTemplate()
            {
                Name = "Velocity, Interval",
                Guid = new System.Guid(1489776419, 56582, 9231, 16, 185, 92, 207, 9, 26, 42, 176),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Speed.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            VelocityResidual = new PropertyTemplate()
            {
                Name = "Velocity, Residual",
                Guid = new System.Guid(3911035626, 37572, 5322, 80, 28, 2, 41, 82, 117, 237, 204),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Speed.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            VelocityRMS = new PropertyTemplate()
            {
                Name = "Velocity, RMS",
                Guid = new System.Guid(1928273755, 20679, 13382, 108, 157, 182, 180, 60, 95, 190, 67),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Speed.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            VerticalCoordinates = new PropertyTemplate()
            {
                Name = "Vertical Coordinates",
                Guid = new System.Guid(539455448, 9708, 55006, 175, 113, 229, 187, 40, 8, 103, 230),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.DepthAndElevation.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 1F, 0F, 1F),
                Min = 0,
                Max = 0,
            };
            Viscosity = new PropertyTemplate()
            {
                Name = "Viscosity",
                Guid = new System.Guid(4007568205, 23612, 18546, 149, 142, 86, 12, 169, 75, 165, 208),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.DynamicViscosity.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(1F, 0.87843F, 1F, 1F),
                Min = 0,
                Max = 0,
            };
            Volume = new PropertyTemplate()
            {
                Name = "Volume",
                Guid = new System.Guid(395803325, 40146, 56413, 171, 27, 193, 117, 237, 161, 226, 152),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Volume.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(1F, 0F, 0F, 1F),
                Min = 0,
                Max = 0,
            };
            VolumeGas = new PropertyTemplate()
            {
                Name = "Volume Gas",
                Guid = new System.Guid(3015996706, 16543, 24715, 14, 142, 244, 191, 87, 4, 130, 112),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Volume.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(1F, 0F, 0F, 1F),
                Min = 0,
                Max = 0,
            };
            VolumeOil = new PropertyTemplate()
            {
                Name = "Volume Oil",
                Guid = new System.Guid(749568902, 14692, 47264, 111, 253, 197, 13, 51, 97, 236, 53),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Volume.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 1F, 0F, 1F),
                Min = 0,
                Max = 0,
            };
            VolumePerArea = new PropertyTemplate()
            {
                Name = "Volume Per Area",
                Guid = new System.Guid(158279825, 32124, 27694, 143, 110, 241, 70, 79, 73, 75, 83),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.VolumePerArea.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.627451F, 0.1254902F, 0.9411765F, 0F),
                Min = 0,
                Max = 0,
            };
            VolumeWater = new PropertyTemplate()
            {
                Name = "Volume Water",
                Guid = new System.Guid(683941510, 57137, 13076, 51, 74, 217, 184, 49, 166, 43, 180),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Volume.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 0F, 1F, 1F),
                Min = 0,
                Max = 0,
            };
            VolumetricGasContent = new PropertyTemplate()
            {
                Name = "Volumetric Gas Content",
                Guid = new System.Guid(4240010028, 50146, 12300, 15, 53, 117, 5, 144, 146, 123, 70),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.GasContent.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(1F, 0.41F, 0F, 1F),
                Min = 0,
                Max = 0,
            };
            VShale = new PropertyTemplate()
            {
                Name = "VShale",
                Guid = new System.Guid(3084495605, 33408, 64215, 206, 64, 145, 177, 182, 8, 24, 164),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Ratio.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Gradient_Yellow",
                Color = new PropertyColor(0.627451F, 0.1254902F, 0.9411765F, 1F),
                Min = 0,
                Max = 1,
            };
            WaterCut = new PropertyTemplate()
            {
                Name = "Water Cut",
                Guid = new System.Guid(3587466659, 16184, 46528, 29, 107, 196, 210, 48, 95, 182, 219),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitsNet.Ratio.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 0.25F, 0.5F, 1F),
                Min = 0,
                Max = 1,
            };
            WaterGasRatio = new PropertyTemplate()
            {
                Name = "Water Gas Ratio",
                Guid = new System.Guid(4184173265, 23369, 8917, 184, 58, 164, 198, 77, 251, 42, 212),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.LiquidGasRatio.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.16470589F, 0.64705884F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            WaterInjectionRate = new PropertyTemplate()
            {
                Name = "Water Injection Rate",
                Guid = new System.Guid(1627085151, 46515, 13475, 232, 192, 227, 231, 108, 233, 42, 248),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.LiquidVolumetricFlowRate.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.64705884F, 0.16470589F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            WaterOilRatio = new PropertyTemplate()
            {
                Name = "Water Oil Ratio",
                Guid = new System.Guid(2578228088, 47819, 59722, 38, 1, 58, 156, 85, 123, 58, 245),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.VolumeFraction.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.16470589F, 0.64705884F, 0.16470589F, 1F),
                Min = 0,
                Max = 0,
            };
            WaterProductionRate = new PropertyTemplate()
            {
                Name = "Water Production Rate",
                Guid = new System.Guid(3548939170, 8336, 62036, 190, 233, 149, 114, 167, 21, 119, 172),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.LiquidVolumetricFlowRate.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 0.25F, 0.5F, 1F),
                Min = 0,
                Max = 0,
            };
            WeightOnBit = new PropertyTemplate()
            {
                Name = "Weight on Bit",
                Guid = new System.Guid(3077542795, 47441, 50075, 128, 39, 240, 10, 88, 122, 249, 131),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.WeightOnBit.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.039215688F, 0.54509807F, 1F, 1F),
                Min = 0,
                Max = 222411.1,
            };
            WidthAngle = new PropertyTemplate()
            {
                Name = "Width Angle",
                Guid = new System.Guid(2943183887, 46304, 63243, 26, 137, 53, 120, 194, 219, 159, 167),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.Azimuth.Info,
                ValueType = PropertyValueType.Float32,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Circ_RedBlackBlueWhiteRed",
                Color = new PropertyColor(0F, 0F, 1F, 1F),
                Min = 0,
                Max = 3.1415926536,
            };
            YoungsModulus = new PropertyTemplate()
            {
                Name = "Young's Modulus",
                Guid = new System.Guid(2338719925, 57179, 41332, 183, 155, 159, 30, 192, 2, 149, 13),
                ScaleType = PropertyScaleType.Linear,
                Quantity = UnitSystems.Quantities.YoungsModulus.Info,
                ValueType = PropertyValueType.Float64,
                PropertyType = PropertyType.Continuous,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0F, 1F, 1F, 1F),
                Min = 0,
                Max = 0,
            };
            Zone = new PropertyTemplate()
            {
                Name = "Zone",
                Guid = new System.Guid(1872363443, 51173, 4214, 53, 145, 20, 131, 91, 175, 155, 56),
                ScaleType = PropertyScaleType.Linear,
                Quantity = null,
                ValueType = PropertyValueType.Int16,
                PropertyType = PropertyType.Discrete,
                UseRange = false,
                ColorSetName = "Property",
                Color = new PropertyColor(0.8039216F, 0.52156866F, 0.24705882F, 1F),
                Min = 0,
                Max = 0,
            };
        }
    }
}
