using System.Collections.Generic;
using resqml.v201;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers
{
    /// <summary>
    /// Finds the objects of the open package by type and uuid.
    /// </summary>
    public interface IAbstractObjectHelper
    {
        IRaftRepository Repository { get; }
        IEnumerable<AbstractObject> AbstractObjects { get; }
        IEnumerable<T> GetAllObjects<T>() where T : AbstractObject;
        T Get<T>(string id) where T : AbstractObject;
        string EpcFilePath { get; }
    }
}
