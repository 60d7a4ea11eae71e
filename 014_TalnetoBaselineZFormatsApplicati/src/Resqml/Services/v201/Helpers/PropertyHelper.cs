/*
 * Reads RESQML property values through the values helper and reshapes them into float or int
 * arrays for 3D grids, 2D grids and tri-meshes, and answers property metadata questions. Every
 * value reader uses only the first patch of values. It branches on the dataset's dimension count
 * and element type from its metadata and throws NotImplementedException for combinations it does
 * not handle. Flat one-dimensional data is consumed with i varying fastest, then j, then k.
 * Statistics and time stamps come from the property object or from objects fetched by UUID through
 * the object helper, while property lists and parents come from package relationships via the
 * relations helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.Data;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.HDF5;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers
{
    internal sealed class PropertyHelper : IPropertyHelper
    {
        /// <summary>
        /// Resolves package relationships; used by GetProperties and GetParentFromProperty.
        /// </summary>
        private IRelationsHelper m_relationsHelper;
        /// <summary>
        /// Reads the dataset behind a value array; every value reader goes through it and then
        /// branches on its metadata.
        /// </summary>
        private IValuesHelper m_valuesHelper;
        /// <summary>
        /// Fetches objects by UUID, here the time series and the supporting representation.
        /// </summary>
        private IAbstractObjectHelper m_abstractObjectHelper;


        public PropertyHelper(IRelationsHelper relationsHelper, IValuesHelper valuesHelper, IAbstractObjectHelper abstractObjectHelper)
        {
            m_relationsHelper = relationsHelper;
            m_valuesHelper = valuesHelper;
            m_abstractObjectHelper = abstractObjectHelper;
        }

        /// <summary>
        /// Returns values indexed [k, j, i]. Flat data is read in order with i innermost: for Ni=2,
        /// Nj=2, Nk=1 the flat positions 0, 1, 2, 3 land at [0,0,0], [0,0,1], [0,1,0], [0,1,1]. The
        /// flat array must hold at least Ni*Nj*Nk values or IndexOutOfRangeException is thrown, and
        /// any extra values are ignored. Doubles are narrowed to float.
        /// </summary>
        public float[,,] ReadPropertyValuesFloat(resqml.v201.AbstractValuesProperty property, GridDimensions dimensions)
        {
            // The citation description serves only to name the property in exception messages.
            string propertyName = property.Citation.Description;
            // Only the first patch is read; an empty PatchOfValues throws
            // IndexOutOfRangeException.
            resqml.v201.AbstractValueArray values = property.PatchOfValues[0].Values;

            ResqmlData resqmlData = m_valuesHelper.ReadDataSet(values);

            int dimensionSize = resqmlData.MetaData.NDimensions;
            Type dataType = resqmlData.MetaData.DataType;

            if (dimensionSize == 1)
            {
                if (dataType == typeof(double))
                {
                    double[] flat = (double[])resqmlData.Data;
                    float[,,] floatValues = new float[dimensions.Nk, dimensions.Nj, dimensions.Ni];
                    int pos = 0;
                    for (int k = 0; k < dimensions.Nk; k++)
                    {
                        for (int j = 0; j < dimensions.Nj; j++)
                        {
                            for (int i = 0; i < dimensions.Ni; i++)
                            {
                                floatValues[k, j, i] = (float)flat[pos++];
                            }
                        }
                    }

                    return floatValues;
                }
                else if (dataType == typeof(float))
                {
                    float[] flat = (float[])resqmlData.Data;
                    float[,,] floatValues = new float[dimensions.Nk, dimensions.Nj, dimensions.Ni];
                    int pos = 0;
                    for (int k = 0; k < dimensions.Nk; k++)
                    {
                        for (int j = 0; j < dimensions.Nj; j++)
                        {
                            for (int i = 0; i < dimensions.Ni; i++)
                            {
                                floatValues[k, j, i] = flat[pos++];
                            }
                        }
                    }

                    return floatValues;
                }
                else
                {
                    throw new NotImplementedException("Property " + propertyName + " with datatype " + dataType + " is not yet supported for 3D Grids");
                }
            }
            else if (dimensionSize == 2)
            {
                // Two-dimensional data is rejected for 3D grids, even though its total size might
                // match.
                throw new NotImplementedException("Property " + propertyName + " with " + dimensionSize + " dimensions is not yet supported for 3D Grids");
            }
            else if (dimensionSize == 3)
            {
                if (dataType == typeof(double))
                {
                    double[,,] flat = (double[,,])resqmlData.Data;
                    // For three-dimensional data the output takes the dataset's own extents,
                    // slowest axis first, so metadata Dimensions [Nk, Nj, Ni] keeps the [k, j, i]
                    // layout. The loops still use the passed dimensions, so these must not exceed
                    // the dataset extents. Cells beyond them stay 0.
                    int ni = resqmlData.MetaData.Dimensions[2];
                    int ni2 = resqmlData.MetaData.Dimensions[1];
                    int ni3 = resqmlData.MetaData.Dimensions[0];
                    float[,,] floatValues = new float[ni3, ni2, ni];
                    for (int k = 0; k < dimensions.Nk; k++)
                    {
                        for (int j = 0; j < dimensions.Nj; j++)
                        {
                            for (int i = 0; i < dimensions.Ni; i++)
                            {
                                floatValues[k, j, i] = (float)flat[k, j, i];
                            }
                        }
                    }

                    return floatValues;
                }
                else if (dataType == typeof(float))
                {
                    // Same element-by-element copy as the double branch, without narrowing; the
                    // result is a new array, not the dataset's.
                    float[,,] flat = (float[,,])resqmlData.Data;
                    int ni = resqmlData.MetaData.Dimensions[2];
                    int ni2 = resqmlData.MetaData.Dimensions[1];
                    int ni3 = resqmlData.MetaData.Dimensions[0];
                    float[,,] floatValues = new float[ni3, ni2, ni];
                    for (int k = 0; k < dimensions.Nk; k++)
                    {
                        for (int j = 0; j < dimensions.Nj; j++)
                        {
                            for (int i = 0; i < dimensions.Ni; i++)
                            {
                                floatValues[k, j, i] = flat[k, j, i];
                            }
                        }
                    }

                    return floatValues;
                }
                else
                {
                    throw new NotImplementedException("Property " + propertyName + " with datatype " + dataType + " is not yet supported for 3D Grids");
                }
            }

            // Reached for zero or more than three dimensions.
            throw new NotImplementedException("Property " + propertyName + " with " + dimensionSize + " dimensions is not yet supported for 3D Grids");
        }

        /// <summary>
        /// Returns values indexed [i, j], unlike the 3D reader's slowest-first [k, j, i]. Flat data
        /// fills with i innermost: for Ni=3, Nj=2, flat position 4 is j=1, i=1 and lands at [1, 1].
        /// The flat array needs at least Ni*Nj values.
        /// </summary>
        public float[,] ReadPropertyValuesFloat(resqml.v201.AbstractValuesProperty property, Grid2DDimensions dimensions)
        {
            string propertyName = property.Citation.Description;
            resqml.v201.AbstractValueArray values = property.PatchOfValues[0].Values;

            ResqmlData resqmlData = m_valuesHelper.ReadDataSet(values);

            int dimensionSize = resqmlData.MetaData.NDimensions;
            Type dataType = resqmlData.MetaData.DataType;

            if (dimensionSize == 1)
            {
                if (dataType == typeof(double))
                {
                    double[] flat = (double[])resqmlData.Data;
                    float[,] floatValues = new float[dimensions.Ni, dimensions.Nj];
                    int pos = 0;
                    for (int j = 0; j < dimensions.Nj; j++)
                    {
                        for (int i = 0; i < dimensions.Ni; i++)
                        {
                            floatValues[i, j] = (float)flat[pos++];
                        }
                    }

                    return floatValues;
                }
                else if (dataType == typeof(float))
                {
                    float[] flat = (float[])resqmlData.Data;
                    float[,] floatValues = new float[dimensions.Ni, dimensions.Nj];
                    int pos = 0;
                    for (int j = 0; j < dimensions.Nj; j++)
                    {
                        for (int i = 0; i < dimensions.Ni; i++)
                        {
                            floatValues[i, j] = flat[pos++];
                        }
                    }

                    return floatValues;
                }
                else
                {
                    throw new NotImplementedException("Property " + propertyName + " with datatype " + dataType + " is not yet supported for 2D Grids");
                }

            }
            else if (dimensionSize == 2)
            {

                if (dataType == typeof(double))
                {
                    double[,] flat = (double[,])resqmlData.Data;
                    // The output is sized [Dimensions[0], Dimensions[1]] and both arrays are
                    // indexed [i, j], so the dataset's first axis must run along I. The loop
                    // bounds come from the passed dimensions and must fit inside the dataset.
                    int ni = resqmlData.MetaData.Dimensions[1];
                    int ni2 = resqmlData.MetaData.Dimensions[0];
                    float[,] floatValues = new float[ni2, ni];
                    for (int j = 0; j < dimensions.Nj; j++)
                    {
                        for (int i = 0; i < dimensions.Ni; i++)
                        {
                            floatValues[i, j] = (float)flat[i, j];
                        }
                    }

                    return floatValues;
                }
                else if (dataType == typeof(float))
                {
                    // Float data is returned as read, with no copy and no check against the passed
                    // dimensions.
                    return (float[,])resqmlData.Data;
                }
                else
                {
                    throw new NotImplementedException("Property " + propertyName + " with datatype " + dataType + " is not yet supported for 2D Grids");
                }
            }

            // Reached for zero or three or more dimensions.
            throw new NotImplementedException("Property " + propertyName + " with " + dimensionSize + " dimensions is not yet supported for 2D Grids");
        }

        /// <summary>
        /// Returns a list of float arrays for tri-mesh properties. One-dimensional data gives a
        /// single array. Two-dimensional data gives one array per index of the second axis, each
        /// holding the values along the first axis. For Dimensions [3, 2] the result is two arrays
        /// of three values, the first being flat[0,0], flat[1,0], flat[2,0].
        /// </summary>
        public List<float[]> ReadPropertyValuesFloat(resqml.v201.AbstractValuesProperty property)
        {
            string propertyName = property.Citation.Description;
            List<float[]> result = new List<float[]>();
            resqml.v201.AbstractValueArray values = property.PatchOfValues[0].Values;

            ResqmlData resqmlData = m_valuesHelper.ReadDataSet(values);

            int dimensionSize = resqmlData.MetaData.NDimensions;
            Type dataType = resqmlData.MetaData.DataType;

            if (dimensionSize == 1)
            {
                if (dataType == typeof(double))
                {
                    // Each double is narrowed to float through LINQ, producing a new array.
                    float[] flat = ((double[])resqmlData.Data).Select(x => (float)x).ToArray();
                    result.Add(flat);
                    return result;
                }
                else if (dataType == typeof(float))
                {
                    // Float data is added as read, without copying.
                    float[] flat = (float[])resqmlData.Data;
                    result.Add(flat);
                    return result;
                }
                else
                {
                    throw new NotImplementedException("Property " + propertyName + " with datatype " + dataType + " is not yet supported for Tri-meshes");
                }
            }
            else
            if (dimensionSize == 2)
            {
                int dims0 = resqmlData.MetaData.Dimensions[0];
                int dims1 = resqmlData.MetaData.Dimensions[1];

                if (dataType == typeof(double))
                {
                    double[,] flat = (double[,])resqmlData.Data;
                    // The outer loop walks the second axis so that each result entry collects one
                    // column of the dataset.
                    for (int j = 0; j < dims1; j++)
                    {
                        List<float> l = new List<float>();
                        for (int i = 0; i < dims0; i++)
                        {
                            l.Add((float)flat[i, j]);
                        }

                        result.Add(l.ToArray());
                    }

                    return result;
                }
                else if (dataType == typeof(float))
                {
                    float[,] flat = (float[,])resqmlData.Data;
                    for (int j = 0; j < dims1; j++)
                    {
                        List<float> l = new List<float>();
                        for (int i = 0; i < dims0; i++)
                        {
                            l.Add(flat[i, j]);
                        }

                        result.Add(l.ToArray());
                    }

                    return result;
                }
                else
                {
                    throw new NotImplementedException("Property " + propertyName + " with datatype " + dataType + " is not yet supported for Tri-meshes");
                }
            }

            throw new NotImplementedException("Property " + propertyName + " with " + dimensionSize + " dimensions is not yet supported for Tri-meshes");
        }

        /// <summary>
        /// Ignores the passed dimensions and the dimension count. It picks a conversion by element
        /// type alone and sizes the result from the array itself, keeping the dataset's axis order.
        /// Int data is returned as read and short data is widened. Any other type is cast to
        /// long[,,], so a dataset that is not a three-dimensional long array throws
        /// InvalidCastException.
        /// </summary>
        public int[,,] ReadPropertyValuesInt(resqml.v201.AbstractValuesProperty property, GridDimensions dimensions)
        {
            resqml.v201.AbstractValueArray values = property.PatchOfValues[0].Values;
            ResqmlData resqmlData = m_valuesHelper.ReadDataSet(values);

            if (resqmlData.MetaData.DataType == typeof(int))
            {
                return (int[,,])resqmlData.Data;
            }
            
            if (resqmlData.MetaData.DataType == typeof(short))
            {
                short[,,] flat = (short[,,])resqmlData.Data;

                // Despite the names, ni, nj and nk are the lengths of axes 0, 1 and 2, and k, j, i
                // walk them in that order, so the copy is element for element with no reordering.
                int ni = flat.GetLength(0);
                int nj = flat.GetLength(1);
                int nk = flat.GetLength(2);

                int[,,] converted = new int[ni, nj, nk];

                for (int k = 0; k < ni; k++)
                {
                    for (int j = 0; j < nj; j++)
                    {
                        for (int i = 0; i < nk; i++)
                        {
                            converted[k, j, i] = flat[k, j, i];
                        }
                    }
                }

                return converted;
            }

            // Every element type other than int or short reaches this cast.
            long[,,] flat2 = (long[,,])resqmlData.Data;

            int ni2 = flat2.GetLength(0);
            int nj2 = flat2.GetLength(1);
            int nk2 = flat2.GetLength(2);

            int[,,] converted2 = new int[ni2, nj2, nk2];

            for (int k2 = 0; k2 < ni2; k2++)
            {
                for (int j2 = 0; j2 < nj2; j2++)
                {
                    for (int i2 = 0; i2 < nk2; i2++)
                    {
                        // Narrowing cast: long values outside the int range do not keep their
                        // value.
                        converted2[k2, j2, i2] = (int)flat2[k2, j2, i2];
                    }
                }
            }

            return converted2;
        }

        /// <summary>
        /// Mirrors the 2D float reader for int data: results are indexed [i, j], flat data fills
        /// with i innermost, and one-dimensional data must be int.
        /// </summary>
        public int[,] ReadPropertyValuesInt(resqml.v201.AbstractValuesProperty property, Grid2DDimensions dimensions)
        {
            string propertyName = property.Citation.Description;
            resqml.v201.AbstractValueArray values = property.PatchOfValues[0].Values;

            ResqmlData resqmlData = m_valuesHelper.ReadDataSet(values);

            int dimensionSize = resqmlData.MetaData.NDimensions;
            Type dataType = resqmlData.MetaData.DataType;

            if (dimensionSize == 1)
            {
                if (dataType == typeof(int))
                {
                    int[] flat = (int[])resqmlData.Data;
                    int[,] floatValues = new int[dimensions.Ni, dimensions.Nj];
                    int pos = 0;
                    for (int j = 0; j < dimensions.Nj; j++)
                    {
                        for (int i = 0; i < dimensions.Ni; i++)
                        {
                            floatValues[i, j] = flat[pos++];
                        }
                    }

                    return floatValues;
                }
                else
                {
                    throw new NotImplementedException("Property " + propertyName + " with datatype " + dataType + " is not yet supported for 2D Grids");
                }
            }
            else if (dimensionSize == 2)
            {
                if (dataType == typeof(int))
                {
                    int[,] flat = (int[,])resqmlData.Data;
                    // As in the float reader, the output takes the dataset extents, first axis
                    // along I, while the loops take the passed dimensions.
                    int ni = resqmlData.MetaData.Dimensions[1];
                    int ni2 = resqmlData.MetaData.Dimensions[0];
                    int[,] intValues = new int[ni2, ni];
                    for (int j = 0; j < dimensions.Nj; j++)
                    {
                        for (int i = 0; i < dimensions.Ni; i++)
                        {
                            intValues[i, j] = flat[i, j];
                        }
                    }

                    return intValues;
                }
                else if (dataType == typeof(float))
                {
                    return (int[,])resqmlData.Data;
                }
                else
                {
                    throw new NotImplementedException("Property " + propertyName + " with datatype " + dataType + " is not yet supported for 2D Grids");
                }
            }

            throw new NotImplementedException("Property " + propertyName + " with " + dimensionSize + " dimensions is not yet supported for 2D Grids");
        }

        /// <summary>
        /// Tri-mesh int counterpart of the float list reader, accepting only int data.
        /// One-dimensional data becomes a single array; two-dimensional data becomes one array per
        /// second-axis index.
        /// </summary>
        public List<int[]> ReadPropertyValuesInt(resqml.v201.AbstractValuesProperty property)
        {
            string propertyName = property.Citation.Description;
            List<int[]> result = new List<int[]>();
            resqml.v201.AbstractValueArray values = property.PatchOfValues[0].Values;

            ResqmlData resqmlData = m_valuesHelper.ReadDataSet(values);

            int dimensionSize = resqmlData.MetaData.NDimensions;
            Type dataType = resqmlData.MetaData.DataType;

            if (dimensionSize == 1)
            {
                if (dataType == typeof(int))
                {
                    int[] flat = (int[])resqmlData.Data;
                    result.Add(flat);
                    return result;
                }
                else
                {
                    throw new NotImplementedException("Property " + propertyName + " with datatype " + dataType + " is not yet supported for Tri-meshes");
                }
            }
            else
            if (dimensionSize == 2)
            {
                int dims0 = resqmlData.MetaData.Dimensions[0];
                int dims1 = resqmlData.MetaData.Dimensions[1];

                if (dataType == typeof(int))
                {
                    int[,] flat = (int[,])resqmlData.Data;

                    // Each pass gathers one column, flat[0..dims0-1, j], into its own array.
                    for (int j = 0; j < dims1; j++)
                    {
                        List<int> l = new List<int>();
                        for (int i = 0; i < dims0; i++)
                        {
                            l.Add(flat[i, j]);
                        }

                        result.Add(l.ToArray());
                    }

                    return result;
                }
                else
                {
                    throw new NotImplementedException("Property " + propertyName + " with datatype " + dataType + " is not yet supported for Tri-meshes");
                }
            }

            throw new NotImplementedException("Property " + propertyName + " with " + dimensionSize + " dimensions is not yet supported for Tri-meshes");
        }

        /// <summary>
        /// Returns the null-value marker of the first patch. The cast requires that patch to hold
        /// an HDF5 integer array, and Convert.ToInt32 throws if the marker does not fit in an int.
        /// </summary>
        public int ReadUndefValuesInt(resqml.v201.AbstractValuesProperty property)
        {
            resqml.v201.IntegerHdf5Array values = (resqml.v201.IntegerHdf5Array)property.PatchOfValues[0].Values;
            return Convert.ToInt32(values.NullValue);
        }

        /// <summary>
        /// Builds range, unit and kind for continuous, discrete and categorical properties; any
        /// other type throws NotImplementedException. Continuous properties use their first stored
        /// minimum and maximum. Discrete and categorical ones report 1 to Count, so Count 5 gives
        /// Min 1 and Max 5 and leaves Uom null. PropertyType is the local kind's title or the
        /// standard kind's name, and stays null for any other kind.
        /// </summary>
        public PropertyStats GetStats(resqml.v201.AbstractValuesProperty property)
        {
            if (property is resqml.v201.obj_ContinuousProperty continous)
            {
                PropertyStats result = new PropertyStats();
                // Only the first entry of each array is used; an empty array throws
                // IndexOutOfRangeException.
                result.Min = continous.MinimumValue[0];
                result.Max = continous.MaximumValue[0];
                result.Uom = continous.UOM.ToString();
                if (continous.PropertyKind is resqml.v201.LocalPropertyKind localPropertyKind)
                {
                    result.PropertyType = localPropertyKind.LocalPropertyKind1.Title;
                }
                else if (continous.PropertyKind is resqml.v201.StandardPropertyKind standardPropertyKind)
                {
                    result.PropertyType = standardPropertyKind.Kind.ToString();
                }

                return result;
            }
            else if (property is resqml.v201.obj_DiscreteProperty discrete)
            {
                PropertyStats result = new PropertyStats();
                // Convert.ToInt32 throws if Count does not fit in an int.
                int count = Convert.ToInt32(discrete.Count);
                result.Min = 1d;
                result.Max = count;

                if (discrete.PropertyKind is resqml.v201.LocalPropertyKind localPropertyKind)
                {
                    result.PropertyType = localPropertyKind.LocalPropertyKind1.Title;
                }
                else if (discrete.PropertyKind is resqml.v201.StandardPropertyKind standardPropertyKind)
                {
                    result.PropertyType = standardPropertyKind.Kind.ToString();
                }

                return result;
            }
            else if (property is resqml.v201.obj_CategoricalProperty categorical)
            {
                PropertyStats result = new PropertyStats();
                int count = Convert.ToInt32(categorical.Count);
                result.Min = 1d;
                result.Max = count;

                if (categorical.PropertyKind is resqml.v201.LocalPropertyKind localPropertyKind)
                {
                    result.PropertyType = localPropertyKind.LocalPropertyKind1.Title;
                }
                else if (categorical.PropertyKind is resqml.v201.StandardPropertyKind standardPropertyKind)
                {
                    result.PropertyType = standardPropertyKind.Kind.ToString();
                }

                return result;
            }

            throw new NotImplementedException("Only continues, discrete and categorial properties are supported for now");
        }

        /// <summary>
        /// True only when a time index exists and names a time series; the null-conditional turns a
        /// missing index into false rather than an exception.
        /// </summary>
        public bool IsTimeProperty(resqml.v201.AbstractProperty property)
        {
            return property.TimeIndex?.TimeSeries != null;
        }

        /// <summary>
        /// For a time-dependent property, parses the index text as an int, fetches the series by
        /// UUID and returns the entry at that position. int.Parse throws on non-numeric text, and
        /// an index past the series end throws. Any other property gets DateTime.MinValue.
        /// </summary>
        public DateTime GetDateTime(resqml.v201.AbstractProperty property)
        {
            if (IsTimeProperty(property))
            {
                int index = int.Parse(property.TimeIndex.Index);
                resqml.v201.obj_TimeSeries timeSeries = m_abstractObjectHelper.Get<resqml.v201.obj_TimeSeries>(property.TimeIndex.TimeSeries.UUID);
                return timeSeries.Time[index].DateTime;
            }

            return DateTime.MinValue;
        }

        /// <summary>
        /// Resolves the representation the property is attached to by fetching it through its UUID.
        /// </summary>
        public resqml.v201.AbstractRepresentation GetSupportingRepresentation(resqml.v201.AbstractProperty property)
        {
            return m_abstractObjectHelper.Get<resqml.v201.AbstractRepresentation>(property.SupportingRepresentation.UUID);
        }

        /// <summary>
        /// Values properties listed in the relationship file of the object with this GUID.
        /// </summary>
        public IEnumerable<resqml.v201.AbstractValuesProperty> GetProperties(string parentGuid)
        {
            return m_relationsHelper.GetRelatedFromSelf<resqml.v201.AbstractValuesProperty>(parentGuid);
        }

        public resqml.v201.AbstractRepresentation GetParentFromProperty(string propertyGuid)
        {
            // Single throws unless the property's relationships reach exactly one representation.
            return m_relationsHelper.GetRelatedFromSelf<resqml.v201.AbstractRepresentation>(propertyGuid).Single();
        }
    }
}
