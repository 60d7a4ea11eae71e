using Talneto.BaselineZ.Formats.Application.Resqml.Services.Data;
using resqml.v201;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers
{
    /// <summary>
    /// Reads the arrays that value and point arrays name from the package's array file.
    /// </summary>
    public interface IValuesHelper
    {
        ResqmlData ReadDataSet(AbstractValueArray abstractValueArray);
        ResqmlData ReadPoint3D(AbstractPoint3dArray array);
    }
}
