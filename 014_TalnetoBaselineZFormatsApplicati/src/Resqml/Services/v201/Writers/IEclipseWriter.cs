using System.Collections.Generic;
using v201_1 = resqml.v201;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Writers;

public interface IEclipseWriter
{
    /// <summary>
    /// Writes the grid, the given properties (none when null) and the ACTNUM section.
    /// </summary>
    void Write(string fileName, v201_1.obj_IjkGridRepresentation grid, IEnumerable<v201_1.AbstractValuesProperty> properties);
}
