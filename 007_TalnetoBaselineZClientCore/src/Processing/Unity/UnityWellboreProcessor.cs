/*
 * Prepares wellbores for the Unity side. When an extent is present in the processing data, it
 * yields one tree named unity with the converted extent and the converted wellbore as blobs.
 * ToWellboreT maps the wellhead, tie-in and borehole union, and hands the stations to the helpers
 * below.
 */
using System.Collections;
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Data.Geometry;

namespace Talneto.BaselineZ.Client.Core.Processing.Unity;

/// <summary>
/// Преобразование скважины.
/// </summary>
internal sealed class UnityWellboreProcessor : ProcessorBase<IDataTransformation<WellboreT>>
{
    /// <inheritdoc />
    protected override bool CanProcess(IDataTransformation<WellboreT> value, IProcessingContext context) =>
        context.Data.Contains<ExtentT>();
    
    /// <inheritdoc />
    protected override IEnumerable<IRepositoryObjectBuilder> Process( 
        IDataTransformation<WellboreT> wellbore,
        IProcessingContext context)
    {
        // As an iterator, this runs only on enumeration and yields a single tree.
        var tree = new TreeBuilder("unity");

        var xe = context.Data
            .Get<ExtentT>()
            .Transform(x => UnityTransformations.ToExtentT(x));
            
        tree.Add(xe.AsBlob("unity-extent"));

        var xw = wellbore
            .Transform(ToWellboreT);
        
        tree.Add(xw.AsBlob("wellbore"));

        yield return tree;
    }

    public static Talneto.BaselineZ.Data.Geometry.Unity.WellboreT ToWellboreT(WellboreT original)
    {
        var borehole = new Talneto.BaselineZ.Data.Geometry.Unity.BoreholeUnion();
        // The union tag chooses the converter: Type1 reads the value as an XYZ borehole and Type2
        // as an MD borehole. Any other tag gets NONE and leaves Value unset.
        switch (original.Borehole.Type)
        {
            case Borehole.Type1:
                borehole.Type = Talneto.BaselineZ.Data.Geometry.Unity.Borehole.Type1;
                borehole.Value = ToXyzBorehole(original.Borehole.AsXyzBorehole());
                break;
            case Borehole.Type2:
                borehole.Type = Talneto.BaselineZ.Data.Geometry.Unity.Borehole.Type2;
                borehole.Value = ToMDBorehole(original.Borehole.AsMDBorehole());
                break;
            
            // false or null
            default:
                borehole.Type = Talneto.BaselineZ.Data.Geometry.Unity.Borehole.NONE;
                break;
        }

        // A null TieIn stays null after ToStationT.
        return new Talneto.BaselineZ.Data.Geometry.Unity.WellboreT
        {
            Wellhead = original.Wellhead.ToFloat3T(),
            TieIn = ToStationT(original.TieIn),
            Borehole = borehole
        };
    }

    /// <summary>
    /// XYZ stations are plain points, each converted straight to a float triple.
    /// </summary>
    private static Talneto.BaselineZ.Data.Geometry.Unity.XyzBoreholeT ToXyzBorehole(Talneto.BaselineZ.Data.Geometry.XyzBoreholeT original)
    {
        return new Talneto.BaselineZ.Data.Geometry.Unity.XyzBoreholeT
        {
            Stations = original.Stations
                .Select(x => x.ToFloat3T())
                .ToList()
        };
    }

    /// <summary>
    /// Each MD station goes through ToStationT, so a null station stays a null entry in the list.
    /// </summary>
    private static Talneto.BaselineZ.Data.Geometry.Unity.MDBoreholeT ToMDBorehole(Talneto.BaselineZ.Data.Geometry.MDBoreholeT original)
    {
        return new Talneto.BaselineZ.Data.Geometry.Unity.MDBoreholeT
        {
            Stations = original.Stations
                .Select(ToStationT)
                .ToList(),
        };
    }

    private static Talneto.BaselineZ.Data.Geometry.Unity.StationT? ToStationT(Talneto.BaselineZ.Data.Geometry.StationT x)
    {
        // Md, azimuth and inclination are cast to float, keeping about seven significant digits;
        // for example, an Md of 3456.78912 becomes about 3456.789.
        return x is null 
            ? null 
            : new Talneto.BaselineZ.Data.Geometry.Unity.StationT
            {
                Azimuth = (float)x.Azimuth,
                Inclination = (float)x.Inclination,
                Md = (float)x.Md,
                Location = x.Location.ToFloat3T()
            };
    }
}
