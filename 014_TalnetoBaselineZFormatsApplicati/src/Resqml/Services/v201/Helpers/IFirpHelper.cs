/*
 * Declares the link lookups between representations, interpretations, features, value properties
 * and the object a sub-representation is built on.
 */
using System.Collections.Generic;
using resqml.v201;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers
{
    /// <summary>
    /// Walks feature, interpretation, representation and property links of the open package.
    /// </summary>
    public interface IFirpHelper
    {
        IRaftRepository Repository { get; }
        AbstractFeatureInterpretation GetInterpretation(AbstractRepresentation representation);
        AbstractFeature GetFeature(AbstractFeatureInterpretation interpretation);
        /// <summary>
        /// A feature can be reached either from an interpretation or straight from a
        /// representation.
        /// </summary>
        AbstractFeature GetFeature(AbstractRepresentation representation);
        IEnumerable<AbstractValuesProperty> GetProperties(AbstractRepresentation representation);
        /// <summary>
        /// The supporting object comes back as an AbstractObject, so callers check its concrete
        /// type.
        /// </summary>
        AbstractObject GetSupportingRepresentation(obj_SubRepresentation subRepresentation);
        IEnumerable<FirpDto<AbstractFeature, AbstractFeatureInterpretation, AbstractRepresentation>> GetAllFirDtos();
    }
}
