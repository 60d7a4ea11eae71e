/*
 * Bundles one feature, one interpretation and one representation as a read-only triple.
 */
using resqml.v201;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers
{
    public interface IFirpDto
    {
        AbstractFeature Feature { get; }
        AbstractFeatureInterpretation Interpretation { get; }
        AbstractRepresentation Representation { get; }
    }
}
