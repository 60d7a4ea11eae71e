using System;
using System.Collections.Generic;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers
{
    /// <summary>
    /// Reads property values shaped for 3D grids, 2D grids and tri-meshes, and their stats, time
    /// stamps and linked objects.
    /// </summary>
    public interface IPropertyHelper
    {
        float[,,] ReadPropertyValuesFloat(reqsml.v201.AbstractValuesProperty property, GridDimensions dimensions);
        float[,] ReadPropertyValuesFloat(reqsml.v201.AbstractValuesProperty property, Grid2DDimensions dimensions);
        List<float[]> ReadPropertyValuesFloat(reqsml.v201.AbstractValuesProperty property);
        int[,,] ReadPropertyValuesInt(reqsml.v201.AbstractValuesProperty property, GridDimensions dimensions);
        int[,] ReadPropertyValuesInt(reqsml.v201.AbstractValuesProperty property, Grid2DDimensions dimensions);
        List<int[]> ReadPropertyValuesInt(reqsml.v201.AbstractValuesProperty property);
        int ReadUndefValuesInt(reqsml.v201.AbstractValuesProperty property);
        PropertyStats GetStats(reqsml.v201.AbstractValuesProperty property);
        bool IsTimeProperty(reqsml.v201.AbstractProperty property);
        DateTime GetDateTime(reqsml.v201.AbstractProperty property);
        reqsml.v201.AbstractRepresentation GetSupportingRepresentation(reqsml.v201.AbstractProperty property);
        IEnumerable<reqsml.v201.AbstractValuesProperty> GetProperties(string parentGuid);
        reqsml.v201.AbstractRepresentation GetParentFromProperty(string propertyGuid);
    }
}
