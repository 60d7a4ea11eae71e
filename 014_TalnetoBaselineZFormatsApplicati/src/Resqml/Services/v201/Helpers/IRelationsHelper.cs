using System.Collections.Generic;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers
{
    public interface IRelationsHelper
    {
        /// <summary>
        /// Parts whose relationship files name the uuid.
        /// </summary>
        IEnumerable<T> GetRelatedFromOther<T>(string uuid);

        /// <summary>
        /// Parts named by the relationship file of the part with the uuid.
        /// </summary>
        IEnumerable<T> GetRelatedFromSelf<T>(string uuid);
    }
}
