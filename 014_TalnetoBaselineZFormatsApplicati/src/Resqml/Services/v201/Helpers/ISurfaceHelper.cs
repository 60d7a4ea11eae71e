using System;
using System.Collections.Generic;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers
{
    public interface ISurfaceHelper
    {
        Dictionary<uint, Array> GetIndices(reqsml.v201.obj_SubRepresentation subRepresentation);
        IEnumerable<reqsml.v201.AbstractValuesProperty> GetProperties(reqsml.v201.obj_SubRepresentation subRepresentation);
    }
}
