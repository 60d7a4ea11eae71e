/*
 * Pairs an array read from HDF5 with its shape and element type; Hdf5Reader fills NDimensions with
 * the array rank, Dimensions with the length of each axis and DataType with the element type.
 */
using System;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.Data
{
    public class ResqmlData
    {
        public ResqmlData(Array data, ResqmlMetaData metaData)
        {
            Data = data;
            MetaData = metaData;
        }

        public Array Data { get; }

        public ResqmlMetaData MetaData { get; }
    }

    public class ResqmlMetaData
    {
        public ResqmlMetaData(int nDimensions, int[] dimensions, Type dataType)
        {
            NDimensions = nDimensions;
            Dimensions = dimensions;
            DataType = dataType;
        }

        public int NDimensions { get; }

        public int[] Dimensions { get; }

        public Type DataType { get; }
    }
}
