/*
 * Converts a marker set into its Unity form and yields a single tree named unity that holds the
 * result as a blob named marker-set.
 */
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Data.Geometry;
using UnityMarkerSetT = Talneto.BaselineZ.Data.Geometry.Unity.MarkerSetT;
using UnityMarkerT = Talneto.BaselineZ.Data.Geometry.Unity.MarkerT;

namespace Talneto.BaselineZ.Client.Core.Processing.Unity;

internal sealed class UnityMarkerSetProcessor : ProcessorBase<IDataTransformation<MarkerSetT>>
{
    protected override IEnumerable<IRepositoryObjectBuilder> Process(IDataTransformation<MarkerSetT> wellbore, IProcessingContext context)
    {
        var tree = new TreeBuilder("unity");
        var markerSet = wellbore.Transform(ToMarkerSetT);
        tree.Add(markerSet.AsBlob("marker-set"));
        yield return tree;
    }

    /// <summary>
    /// Each marker keeps its name and wellbore, while Md is cast to float and the location is
    /// converted by UnityTransformations.ToFloat3T.
    /// </summary>
    public static UnityMarkerSetT ToMarkerSetT(MarkerSetT original) => new()
    {
        Markers = [.. original.Markers.Select(m => new UnityMarkerT
        {
            Name = m.Name,
            Wellbore = m.Wellbore,
            Md = (float)m.Md,
            Location = UnityTransformations.ToFloat3T(m.Location),
        })],
    };
}
