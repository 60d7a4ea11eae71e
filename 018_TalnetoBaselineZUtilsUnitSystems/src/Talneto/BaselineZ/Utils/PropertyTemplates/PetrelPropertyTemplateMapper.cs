/*
 * Translates template names from an external naming scheme into the program's own
 * IPropertyTemplate instances through one static lookup table. Many names collapse onto one
 * template. Elevation, depth-relationship and measured-depth names give Depth. All seismic and
 * impedance names give SeismicAIAbsolute. Every resistivity variant gives Resistivity. The class
 * holds no instance state and callers read ByName directly, so the table is built once when the
 * type is first used and is shared by every caller.
 */
using System.Collections.Generic;

namespace Talneto.BaselineZ.Utils.PropertyTemplates
{
    /// <summary>
    /// Holds only the static table, so creating an instance adds nothing. The mapping runs one way:
    /// targets repeat, so a template cannot be turned back into a unique name. Distance, for
    /// instance, comes from "X distance", "Y distance" and "Distance" alike.
    /// </summary>
    public class PetrelPropertyTemplateMapper
    {
        public static readonly IDictionary<string, IPropertyTemplate> ByName = new Dictionary<string, IPropertyTemplate>()
        {
            // Depth
            { "Elevation depth", JewelPropertyTemplate.Depth },
            { "Elevation general", JewelPropertyTemplate.Depth },
            { "Depth-depth relationship", JewelPropertyTemplate.Depth },

            // Time
            { "Elevation time", JewelPropertyTemplate.Time },
            { "General time", JewelPropertyTemplate.Time },
            { "Thickness time", JewelPropertyTemplate.Time },

            // Thickness
            { "Thickness depth", JewelPropertyTemplate.Thickness },
            { "True vertical thickness", JewelPropertyTemplate.Thickness },
            { "True stratigraphic thickness", JewelPropertyTemplate.Thickness },
            { "Thickness general", JewelPropertyTemplate.Thickness },

            // Simple
            { "Seismic (default)", JewelPropertyTemplate.SeismicAIAbsolute },
            { "Seismic - Variance", JewelPropertyTemplate.SeismicAIAbsolute },
            { "Measured depth", JewelPropertyTemplate.Depth },
            { "X distance", JewelPropertyTemplate.Distance },
            { "Y distance", JewelPropertyTemplate.Distance },
            { "Distance", JewelPropertyTemplate.Distance },
            { "Area", JewelPropertyTemplate.Area },
            { "Dip angle", JewelPropertyTemplate.Dip },
            { "Dip azimuth", JewelPropertyTemplate.DipAzimuth },
            { "P-velocity", JewelPropertyTemplate.Velocity },
            { "S-velocity", JewelPropertyTemplate.Velocity },
            { "Velocity", JewelPropertyTemplate.Velocity },
            { "Interval velocity", JewelPropertyTemplate.VelocityInterval },
            { "Average velocity", JewelPropertyTemplate.VelocityAverage },
            { "P-impedance", JewelPropertyTemplate.SeismicAIAbsolute },
            { "S-impedance", JewelPropertyTemplate.SeismicAIAbsolute },
            { "Acoustic impedance", JewelPropertyTemplate.SeismicAIAbsolute },
            { "Poissons ratio", JewelPropertyTemplate.PoissonsRatio },
            { "Absolute temperature", JewelPropertyTemplate.Temperature },
            { "Relative temperature", JewelPropertyTemplate.Temperature },
            { "Net pay", JewelPropertyTemplate.Thickness },
            { "Net/Gross", JewelPropertyTemplate.Ratio },
            { "Porosity", JewelPropertyTemplate.Porosity },
            { "Porosity - effective", JewelPropertyTemplate.PorosityEffective },
            { "Porosity - total", JewelPropertyTemplate.PorosityTotal },
            { "Permeability", JewelPropertyTemplate.PermeabilityZ },
            { "Permeability Z", JewelPropertyTemplate.PermeabilityZ },
            { "Permeability XZ", JewelPropertyTemplate.PermeabilityZ },
            { "Permeability YZ", JewelPropertyTemplate.PermeabilityZ },
            { "Permeability K", JewelPropertyTemplate.PermeabilityZ },
            { "Permeability IK", JewelPropertyTemplate.PermeabilityZ },
            { "Permeability JK", JewelPropertyTemplate.PermeabilityZ },
            { "Permeability X", JewelPropertyTemplate.PermeabilityX },
            { "Permeability I", JewelPropertyTemplate.PermeabilityX },
            { "Permeability Y", JewelPropertyTemplate.PermeabilityY },
            { "Permeability XY", JewelPropertyTemplate.PermeabilityY },
            { "Permeability J", JewelPropertyTemplate.PermeabilityY },
            { "Permeability IJ", JewelPropertyTemplate.PermeabilityY },
            { "Water saturation", JewelPropertyTemplate.SaturationWater },
            { "Oil saturation", JewelPropertyTemplate.SaturationOil },
            { "Gas saturation", JewelPropertyTemplate.SaturationGas },
            { "Pressure", JewelPropertyTemplate.Pressure },
            { "Gamma ray", JewelPropertyTemplate.GammaRay },
            { "Sonic", JewelPropertyTemplate.AcousticSlownessLog },
            { "P-sonic", JewelPropertyTemplate.AcousticSlownessLog },
            { "S-sonic", JewelPropertyTemplate.AcousticSlownessLog },
            { "Resistivity, deep", JewelPropertyTemplate.Resistivity },
            { "Resistivity, medium", JewelPropertyTemplate.Resistivity },
            { "Resistivity, shallow", JewelPropertyTemplate.Resistivity },
            { "Micro resistivity", JewelPropertyTemplate.Resistivity },
            { "Constant mud resistivity", JewelPropertyTemplate.Resistivity },
            { "Constant water resistivity", JewelPropertyTemplate.Resistivity },
            { "Resistivity", JewelPropertyTemplate.Resistivity },
            { "Density", JewelPropertyTemplate.Density },
            { "Density, compensated bulk", JewelPropertyTemplate.Density },
            { "Density, azimuth upwards", JewelPropertyTemplate.Density },
            { "Density, azimuth downwards", JewelPropertyTemplate.Density },
            { "Caliper", JewelPropertyTemplate.Caliper },
            { "Caliper, mechanical", JewelPropertyTemplate.Caliper },
            { "Caliper, acoustic stand - off", JewelPropertyTemplate.Caliper },
            { "Neutron", JewelPropertyTemplate.PorosityNeutron },
            { "Dogleg severity", JewelPropertyTemplate.DLS },
            { "Pressure gradient", JewelPropertyTemplate.StressGradient },
            { "Temperature", JewelPropertyTemplate.Temperature },
        };
    }
}
