/*
 * Declares reads on a sub-representation: its index arrays keyed by an unsigned number, and its
 * value properties.
 */
using System;
using System.Collections.Generic;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers
{
    public interface ISurfaceHelper
    {
        Dictionary<uint, Array> GetIndices(resqml.v201.obj_SubRepresentation subRepresentation);
        IEnumerable<resqml.v201.AbstractValuesProperty> GetProperties(resqml.v201.obj_SubRepresentation subRepresentation);
    }
}
