/*
 * Declares the property reads used for grids and meshes. Values come as float or int arrays in
 * three shapes each, and guid lookups link properties and representations.
 */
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
        /// <summary>
        /// The overload is picked by the dimensions argument: GridDimensions yields a 3D array,
        /// Grid2DDimensions a 2D one, and no dimensions a list of 1D arrays.
        /// </summary>
        float[,,] ReadPropertyValuesFloat(resqml.v201.AbstractValuesProperty property, GridDimensions dimensions);
        float[,] ReadPropertyValuesFloat(resqml.v201.AbstractValuesProperty property, Grid2DDimensions dimensions);
        List<float[]> ReadPropertyValuesFloat(resqml.v201.AbstractValuesProperty property);
        int[,,] ReadPropertyValuesInt(resqml.v201.AbstractValuesProperty property, GridDimensions dimensions);
        int[,] ReadPropertyValuesInt(resqml.v201.AbstractValuesProperty property, Grid2DDimensions dimensions);
        List<int[]> ReadPropertyValuesInt(resqml.v201.AbstractValuesProperty property);
        int ReadUndefValuesInt(resqml.v201.AbstractValuesProperty property);
        PropertyStats GetStats(resqml.v201.AbstractValuesProperty property);
        /// <summary>
        /// The time checks take any AbstractProperty, not only value properties.
        /// </summary>
        bool IsTimeProperty(resqml.v201.AbstractProperty property);
        DateTime GetDateTime(resqml.v201.AbstractProperty property);
        resqml.v201.AbstractRepresentation GetSupportingRepresentation(resqml.v201.AbstractProperty property);
        IEnumerable<resqml.v201.AbstractValuesProperty> GetProperties(string parentGuid);
        /// <summary>
        /// Goes the other way from GetProperties: from a property guid to a representation.
        /// </summary>
        resqml.v201.AbstractRepresentation GetParentFromProperty(string propertyGuid);
    }
}
