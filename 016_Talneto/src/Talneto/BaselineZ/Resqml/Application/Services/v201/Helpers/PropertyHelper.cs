/*
 * Reads RESQML property values from HDF5 through the values helper and reshapes them into the
 * layouts that 3D grids, 2D grids and mesh-style lists use, converting double, short or long data
 * into float or int. Each reader takes only the first patch of values and branches on the
 * dataset's rank and element type. Combinations it does not handle throw NotImplementedException.
 * Beside value reading, it derives range, unit and kind summaries, resolves time stamps through
 * referenced time series, and follows relationship files to find a property's representation or a
 * representation's properties.
 */
using Talneto.BaselineZ.Resqml.Application.Services.Data;
using resqml.v201;
using System.ComponentModel;

namespace Talneto.BaselineZ.Resqml.Application.Services.v201.Helpers
{
    /// <summary>
    /// Holds no state beyond the three injected helpers, so each call reads its dataset afresh.
    /// </summary>
    internal sealed class PropertyHelper : IPropertyHelper
    {
        /// <summary>
        /// Follows relationship files for GetProperties and GetParentFromProperty.
        /// </summary>
        private readonly IRelationsHelper m_relsHelper;
        /// <summary>
        /// Reads the dataset behind a property's values and reports its rank, element type and
        /// extents.
        /// </summary>
        private readonly IValuesHelper m_valuesHelper;
        /// <summary>
        /// Looks up objects by UUID, here time series and supporting representations.
        /// </summary>
        private readonly IAbstractObjectHelper m_abstractObjectHelper;

        public PropertyHelper(IRelationsHelper relationsHelper, IValuesHelper valuesHelper, IAbstractObjectHelper abstractObjectHelper)
        {
            m_relsHelper = relationsHelper;
            m_valuesHelper = valuesHelper;
            m_abstractObjectHelper = abstractObjectHelper;
        }

        /// <summary>
        /// Returns values indexed [k, j, i]. Only PatchOfValues[0] is read, so an empty patch array
        /// throws on the index. The citation description is used only in exception messages.
        /// </summary>
        public float[,,] ReadPropertyValuesFloat(AbstractValuesProperty property, GridDimensions dimensions)
        {
            var title = property.Citation.Description;
            var propertyValues = property.PatchOfValues[0].Values;
            var propertyData = m_valuesHelper.ReadDataSet(propertyValues);
            var nDims = propertyData.MetaData.NDimensions;
            var dataType = propertyData.MetaData.DataType;
            switch (nDims)
            {
                // A flat dataset is taken with i running fastest, then j, then k, so cell (k, j,
                // i) comes from index i + Ni*(j + Nj*k). For Ni=4 and Nj=3, cell k=1, j=2, i=3
                // reads data[23]. The dataset needs at least Ni*Nj*Nk values, or the read throws
                // IndexOutOfRangeException.
                case 1:
                    {
                        if (dataType == typeof(double))
                        {
                            var data = (double[])propertyData.Data;
                            // Output order is [k, j, i], the reverse of the order of the Ni, Nj
                            // and Nk fields.
                            var output = new float[dimensions.Nk, dimensions.Nj, dimensions.Ni];
                            var index = 0;
                            for (var k = 0; k < dimensions.Nk; k++)
                                for (var j = 0; j < dimensions.Nj; j++)
                                    for (var i = 0; i < dimensions.Ni; i++)
                                        output[k, j, i] = (float)data[index++];
                            return output;
                        }
                        // Float data is copied unchanged in the same order. Only double and float
                        // reach a result here.
                        if (dataType == typeof(float))
                        {
                            var data = (float[])propertyData.Data;
                            var output = new float[dimensions.Nk, dimensions.Nj, dimensions.Ni];
                            var index = 0;
                            for (var k = 0; k < dimensions.Nk; k++)
                                for (var j = 0; j < dimensions.Nj; j++)
                                    for (var i = 0; i < dimensions.Ni; i++)
                                        output[k, j, i] = data[index++];
                            return output;
                        }
                        throw new NotImplementedException($"Property {title} with datatype {dataType} is not yet supported for 3D Grids");
                    }
                // Rank-2 data is rejected for 3D grids.
                case 2:
                    {
                        throw new NotImplementedException($"Property {title} with {nDims} dimensions is not yet supported for 3D Grids");
                    }
                // A 3D dataset keeps its own index order. The output is sized from the dataset
                // extents, and only the first Nk, Nj and Ni entries along each axis are copied,
                // with double values narrowed to float.
                case 3:
                    {
                        if (dataType == typeof(double))
                        {
                            var data = (double[,,])propertyData.Data;
                            var size = propertyData.MetaData.Dimensions.Length;
                            // Entries beyond the grid dimensions keep the default 0f. Extents
                            // smaller than Nk, Nj or Ni make the loop throw
                            // IndexOutOfRangeException.
                            var output = new float[propertyData.MetaData.Dimensions[0], propertyData.MetaData.Dimensions[1], propertyData.MetaData.Dimensions[2]];
                            for (var k = 0; k < dimensions.Nk; k++)
                                for (var j = 0; j < dimensions.Nj; j++)
                                    for (var i = 0; i < dimensions.Ni; i++)
                                        output[k, j, i] = (float)data[k, j, i];
                            return output;
                        }
                        if (dataType == typeof(float))
                        {
                            var data = (float[,,])propertyData.Data;
                            var size = propertyData.MetaData.Dimensions.Length;
                            var output = new float[propertyData.MetaData.Dimensions[0], propertyData.MetaData.Dimensions[1], propertyData.MetaData.Dimensions[2]];
                            for (var k = 0; k < dimensions.Nk; k++)
                                for (var j = 0; j < dimensions.Nj; j++)
                                    for (var i = 0; i < dimensions.Ni; i++)
                                        output[k, j, i] = data[k, j, i];
                            return output;
                        }
                        throw new NotImplementedException($"Property {title} with datatype {dataType} is not yet supported for 3D Grids");
                    }
                default:
                    {
                        throw new NotImplementedException($"Property {title} with {nDims} dimensions is not yet supported for 3D Grids");
                    }
            }
        }

        /// <summary>
        /// Returns a 2D grid indexed [i, j], with i first, unlike the [k, j, i] order of the 3D
        /// overload.
        /// </summary>
        public float[,] ReadPropertyValuesFloat(resqml.v201.AbstractValuesProperty property, Grid2DDimensions dimensions)
        {
            var title = property.Citation.Description;
            var propertyValues = property.PatchOfValues[0].Values;
            var propertyData = m_valuesHelper.ReadDataSet(propertyValues);
            var nDims = propertyData.MetaData.NDimensions;
            var dataType = propertyData.MetaData.DataType;
            switch (nDims)
            {
                // Flat data runs i fastest, so element (i, j) is data[i + Ni*j]. With Ni=4,
                // data[6] lands at output[2, 1].
                case 1:
                    {
                        if (dataType == typeof(double))
                        {
                            var data = (double[])propertyData.Data;
                            var output = new float[dimensions.Ni, dimensions.Nj];
                            var index = 0;
                            for (var j = 0; j < dimensions.Nj; j++)
                                for (var i = 0; i < dimensions.Ni; i++)
                                    output[i, j] = (float)data[index++];
                            return output;
                        }
                        if (dataType == typeof(float))
                        {
                            var data = (float[])propertyData.Data;
                            var output = new float[dimensions.Ni, dimensions.Nj];
                            var index = 0;
                            for (var j = 0; j < dimensions.Nj; j++)
                                for (var i = 0; i < dimensions.Ni; i++)
                                    output[i, j] = data[index++];
                            return output;
                        }
                        throw new NotImplementedException($"Property {title} with datatype {dataType} is not yet supported for 2D Grids");
                    }
                // A 2D dataset is already indexed [i, j]. Double data is narrowed into an array
                // sized by the dataset extents, and only the Ni by Nj corner is filled.
                case 2:
                    {
                        if (dataType == typeof(double))
                        {
                            var data = (double[,])propertyData.Data;
                            var size = propertyData.MetaData.Dimensions.Length;
                            var output = new float[propertyData.MetaData.Dimensions[0], propertyData.MetaData.Dimensions[1]];
                            for (var j = 0; j < dimensions.Nj; j++)
                                for (var i = 0; i < dimensions.Ni; i++)
                                    output[i, j] = (float)data[i, j];
                            return output;
                        }
                        if (dataType == typeof(float))
                        {
                            // Float data is returned as the same array the values helper produced,
                            // with no copy and no reshaping to the grid dimensions.
                            return (float[,])propertyData.Data;
                        }
                        throw new NotImplementedException($"Property {title} with datatype {dataType} is not yet supported for 2D Grids");
                    }
                default:
                    {
                        throw new NotImplementedException($"Property {title} with {nDims} dimensions is not yet supported for 2D Grids");
                    }
            }
        }

        /// <summary>
        /// Builds one float array per row for meshes. A 1D dataset becomes a single-array list, and
        /// a 2D dataset gives one array for each index along its second axis.
        /// </summary>
        public List<float[]> ReadPropertyValuesFloat(AbstractValuesProperty property)
        {
            var title = property.Citation.Description;
            var values = new List<float[]>();
            var propertyValues = property.PatchOfValues[0].Values;
            var propertyData = m_valuesHelper.ReadDataSet(propertyValues);
            var nDims = propertyData.MetaData.NDimensions;
            var dataType = propertyData.MetaData.DataType;
            switch (nDims)
            {
                case 1:
                    {
                        if (dataType == typeof(double))
                        {
                            // Double values are narrowed to float one by one into a new array.
                            var array = ((double[])propertyData.Data).Select(x => (float)x).ToArray();
                            values.Add(array);
                            return values;
                        }
                        if (dataType == typeof(float))
                        {
                            // Float data is added to the list as read, without copying.
                            values.Add((float[])propertyData.Data);
                            return values;
                        }
                        throw new NotImplementedException($"Property {title} with datatype {dataType} is not yet supported for Tri-meshes");
                    }
                case 2:
                    {
                        // Dimensions[0] is the extent of the first index and sets the length of
                        // each output array; Dimensions[1] sets how many arrays there are. For
                        // extents [3, 2] the result is two arrays of three values, the first
                        // holding array[0,0], array[1,0] and array[2,0].
                        var nCols = propertyData.MetaData.Dimensions[0];
                        var nRows = propertyData.MetaData.Dimensions[1];

                        if (dataType == typeof(double))
                        {
                            var array = (double[,])propertyData.Data;
                            for (var j = 0; j < nRows; j++)
                            {
                                var list = new List<float>();
                                for (var i = 0; i < nCols; i++)
                                {
                                    list.Add((float)array[i, j]);
                                }
                                values.Add(list.ToArray());
                            }
                            return values;
                        }
                        if (dataType == typeof(float))
                        {
                            var array = (float[,])propertyData.Data;
                            for (var j = 0; j < nRows; j++)
                            {
                                var list = new List<float>();
                                for (var i = 0; i < nCols; i++)
                                {
                                    list.Add(array[i, j]);
                                }
                                values.Add(list.ToArray());
                            }
                            return values;
                        }
                        throw new NotImplementedException($"Property {title} with datatype {dataType} is not yet supported for Tri-meshes");
                    }
                default:
                    {
                        throw new NotImplementedException($"Property {title} with {nDims} dimensions is not yet supported for Tri-meshes");
                    }
            }
        }

        /// <summary>
        /// The output shape comes from the dataset itself, in its own index order. The casts expect
        /// a 3D array of the reported element type; any other rank throws InvalidCastException.
        /// </summary>
        public int[,,] ReadPropertyValuesInt(AbstractValuesProperty property, GridDimensions dimensions)
        {
            var propertyValues = property.PatchOfValues[0].Values;
            var propertyData = m_valuesHelper.ReadDataSet(propertyValues);
            if (propertyData.MetaData.DataType == typeof(int))
            {
                // Int data is returned as the helper's own array, without copying.
                return (int[,,])propertyData.Data;
            }
            else if (propertyData.MetaData.DataType == typeof(short))
            {
                // Short values widen to int without loss, index for index.
                var shorts = (short[,,])propertyData.Data;
                var nI = shorts.GetLength(0);
                var nJ = shorts.GetLength(1);
                var nK = shorts.GetLength(2);
                var ints = new int[nI, nJ, nK];
                for (var i = 0; i < nI; i++)
                    for (var j = 0; j < nJ; j++)
                        for (var k = 0; k < nK; k++)
                            ints[i, j, k] = shorts[i, j, k];
                return ints;
            }
            else
            {
                // Any type other than int or short is cast as long, so other element types throw
                // InvalidCastException. Values are narrowed by an explicit cast, which in the
                // default unchecked context keeps the low 32 bits of values outside the int range.
                var longs0 = (long[,,])propertyData.Data;
                var nI = longs0.GetLength(0);
                var nJ = longs0.GetLength(1);
                var nK = longs0.GetLength(2);
                var ints = new int[nI, nJ, nK];
                for (var i = 0; i < nI; i++)
                    for (var j = 0; j < nJ; j++)
                        for (var k = 0; k < nK; k++)
                            ints[i, j, k] = (int)longs0[i, j, k];
                return ints;
            }
        }

        /// <summary>
        /// The int reader for 2D grids returns output indexed [i, j]. Flat data runs i fastest, so
        /// with Ni=3, data[5] goes to output[2, 1].
        /// </summary>
        public int[,] ReadPropertyValuesInt(resqml.v201.AbstractValuesProperty property, Grid2DDimensions dimensions)
        {
            var title = property.Citation.Description;
            var propertyValues = property.PatchOfValues[0].Values;
            var propertyData = m_valuesHelper.ReadDataSet(propertyValues);
            var nDims = propertyData.MetaData.NDimensions;
            var dataType = propertyData.MetaData.DataType;
            switch (nDims)
            {
                case 1:
                    {
                        if (dataType == typeof(int))
                        {
                            var data = (int[])propertyData.Data;
                            var output = new int[dimensions.Ni, dimensions.Nj];
                            var index = 0;
                            for (var j = 0; j < dimensions.Nj; j++)
                                for (var i = 0; i < dimensions.Ni; i++)
                                    output[i, j] = data[index++];
                            return output;
                        }
                        throw new NotImplementedException($"Property {title} with datatype {dataType} is not yet supported for 2D Grids");
                    }
                case 2:
                    {
                        // A 2D int dataset is copied into an array sized by its own extents, and
                        // only the Ni by Nj corner is filled.
                        if (dataType == typeof(int))
                        {
                            var data = (int[,])propertyData.Data;
                            var size = propertyData.MetaData.Dimensions.Length;
                            var output = new int[propertyData.MetaData.Dimensions[0], propertyData.MetaData.Dimensions[1]];
                            for (var j = 0; j < dimensions.Nj; j++)
                                for (var i = 0; i < dimensions.Ni; i++)
                                    output[i, j] = data[i, j];
                            return output;
                        }
                        if (dataType == typeof(float))
                        {
                            return (int[,])propertyData.Data;
                        }
                        throw new NotImplementedException($"Property {title} with datatype {dataType} is not yet supported for 2D Grids");
                    }
                default:
                    {
                        throw new NotImplementedException($"Property {title} with {nDims} dimensions is not yet supported for 2D Grids");
                    }
            }
        }

        /// <summary>
        /// Int counterpart of the list reader. Only int data is accepted. A 1D dataset becomes one
        /// array, and a 2D dataset gives one array of Dimensions[0] values for each of the
        /// Dimensions[1] rows.
        /// </summary>
        public List<int[]> ReadPropertyValuesInt(AbstractValuesProperty property)
        {
            var title = property.Citation.Description;
            var values = new List<int[]>();
            var propertyValues = property.PatchOfValues[0].Values;
            var propertyData = m_valuesHelper.ReadDataSet(propertyValues);
            var nDims = propertyData.MetaData.NDimensions;
            var dataType = propertyData.MetaData.DataType;
            switch (nDims)
            {
                case 1:
                    {
                        if (dataType == typeof(int))
                        {
                            values.Add((int[])propertyData.Data);
                            return values;
                        }
                        throw new NotImplementedException($"Property {title} with datatype {dataType} is not yet supported for Tri-meshes");
                    }
                case 2:
                    {
                        var nCols = propertyData.MetaData.Dimensions[0];
                        var nRows = propertyData.MetaData.Dimensions[1];

                        if (dataType == typeof(int))
                        {
                            var array = (int[,])propertyData.Data;
                            for (var j = 0; j < nRows; j++)
                            {
                                var list = new List<int>();
                                for (var i = 0; i < nCols; i++)
                                {
                                    list.Add(array[i, j]);
                                }
                                values.Add(list.ToArray());
                            }
                            return values;
                        }
                        throw new NotImplementedException($"Property {title} with datatype {dataType} is not yet supported for Tri-meshes");
                    }
                default:
                    {
                        throw new NotImplementedException($"Property {title} with {nDims} dimensions is not yet supported for Tri-meshes");
                    }
            }
        }

        /// <summary>
        /// Takes the null marker of the first patch, which must be an integer HDF5 array or the
        /// cast throws. Convert.ToInt32 throws OverflowException when the stored value lies outside
        /// the int range.
        /// </summary>
        public int ReadUndefValuesInt(AbstractValuesProperty property)
        {
            return Convert.ToInt32(((IntegerHdf5Array)property.PatchOfValues[0].Values).NullValue);
        }

        /// <summary>
        /// Summarises a property. Continuous properties report the first entries of their minimum
        /// and maximum arrays and their unit. Discrete and categorical ones report the range 1 to
        /// Count and leave Uom null. The kind name comes from a local kind's title or a standard
        /// kind's enum name, and stays null for any other kind.
        /// </summary>
        public PropertyStats GetStats(AbstractValuesProperty property)
        {
            if (property is obj_ContinuousProperty)
            {
                var p0 = (obj_ContinuousProperty)property;
                var ps = new PropertyStats();
                ps.Min = p0.MinimumValue[0];
                ps.Max = p0.MaximumValue[0];
                ps.Uom = p0.UOM.ToString();
                if (p0.PropertyKind is LocalPropertyKind)
                    ps.PropertyType = ((LocalPropertyKind)p0.PropertyKind).LocalPropertyKind1.Title;
                else if (p0.PropertyKind is StandardPropertyKind)
                {
                    ps.PropertyType = ((StandardPropertyKind)p0.PropertyKind).Kind.ToString();
                }
                return ps;
            }
            else if (property is obj_DiscreteProperty)
            {
                var p0 = (obj_DiscreteProperty)property;
                var ps = new PropertyStats();
                // A count of 5 gives Min 1 and Max 5.
                var count = Convert.ToInt32(p0.Count);
                ps.Min = 1d;
                ps.Max = count;
                if (p0.PropertyKind is LocalPropertyKind)
                    ps.PropertyType = ((LocalPropertyKind)p0.PropertyKind).LocalPropertyKind1.Title;
                else if (p0.PropertyKind is StandardPropertyKind)
                {
                    ps.PropertyType = ((StandardPropertyKind)p0.PropertyKind).Kind.ToString();
                }
                return ps;
            }
            else if (property is obj_CategoricalProperty)
            {
                var p0 = (obj_CategoricalProperty)property;
                var ps = new PropertyStats();
                var count = Convert.ToInt32(p0.Count);
                ps.Min = 1d;
                ps.Max = count;
                if (p0.PropertyKind is LocalPropertyKind)
                    ps.PropertyType = ((LocalPropertyKind)p0.PropertyKind).LocalPropertyKind1.Title;
                else if (p0.PropertyKind is StandardPropertyKind)
                {
                    ps.PropertyType = ((StandardPropertyKind)p0.PropertyKind).Kind.ToString();
                }
                return ps;
            }
            // Any other property type throws here.
            throw new NotImplementedException("Only continues, discrete and categorial properties are supported for now");
        }

        /// <summary>
        /// Counts as time-dependent only when the property has a time index that names a time
        /// series. A missing TimeIndex gives false rather than an exception.
        /// </summary>
        public bool IsTimeProperty(AbstractProperty property)
        {
            return property.TimeIndex?.TimeSeries != null;
        }

        /// <summary>
        /// The index is stored as text and parsed as an int, then used to pick an entry of the
        /// referenced time series. A non-numeric index throws FormatException, and an index past
        /// the end of the series throws. Properties without a time series get DateTime.MinValue.
        /// </summary>
        public DateTime GetDateTime(AbstractProperty property)
        {
            if (IsTimeProperty(property))
            {
                var index = int.Parse(property.TimeIndex.Index);
                return m_abstractObjectHelper.Get<obj_TimeSeries>(property.TimeIndex.TimeSeries.UUID).Time[index].DateTime;
            }
            return DateTime.MinValue;
        }

        /// <summary>
        /// Resolves the representation whose UUID is held in the property's
        /// SupportingRepresentation reference.
        /// </summary>
        public AbstractRepresentation GetSupportingRepresentation(AbstractProperty property)
        {
            return m_abstractObjectHelper.Get<AbstractRepresentation>(property.SupportingRepresentation.UUID);
        }

        /// <summary>
        /// Reads the parent's own relationship file and keeps the targets that are value
        /// properties.
        /// </summary>
        public IEnumerable<AbstractValuesProperty> GetProperties(string parentGuid)
        {
            return m_relsHelper.GetRelatedFromSelf<AbstractValuesProperty>(parentGuid);
        }

        /// <summary>
        /// Single throws unless exactly one representation is among the property's relationship
        /// targets.
        /// </summary>
        public AbstractRepresentation GetParentFromProperty(string propertyGuid)
        {
            return m_relsHelper.GetRelatedFromSelf<AbstractRepresentation>(propertyGuid).Single();
        }
    }
}
