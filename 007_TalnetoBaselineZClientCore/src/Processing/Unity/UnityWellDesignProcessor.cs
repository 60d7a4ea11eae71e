/*
 * Prepares well designs for the Unity side. When an extent is present in the processing data, it
 * yields one tree named unity that holds the converted extent and the converted well design as two
 * blobs.
 */
using System.Collections;
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Data.Geometry;

namespace Talneto.BaselineZ.Client.Core.Processing.Unity;

internal sealed class UnityWellDesignProcessor : ProcessorBase<IDataTransformation<WellDesignT>>
{
    
    /// <inheritdoc />
    protected override bool CanProcess(IDataTransformation<WellDesignT> value, IProcessingContext context) =>
        context.Data.Contains<ExtentT>();
    
    /// <inheritdoc />
    protected override IEnumerable<IRepositoryObjectBuilder> Process( 
        IDataTransformation<WellDesignT> wellbore,
        IProcessingContext context)
    {
        var tree = new TreeBuilder("unity");
        
        // The extent comes from the shared processing context rather than from the well design;
        // CanProcess requires it to be present.
        var xe = context.Data
            .Get<ExtentT>()
            .Transform(x => UnityTransformations.ToExtentT(x));
            
        tree.Add(xe.AsBlob("unity-extent"));

        var xw = wellbore
            .Transform(ToWellDesignT);
        
        tree.Add(xw.AsBlob("well-design"));

        // Because the body is an iterator, it runs only when the result is enumerated, and it
        // yields exactly one tree.
        yield return tree;
    }

    public static Talneto.BaselineZ.Data.Geometry.Unity.WellDesignT ToWellDesignT(Talneto.BaselineZ.Data.Geometry.WellDesignT original)
    {
        // Target angles and dog-leg severity are cast to float, which keeps about seven
        // significant digits; for example, 123.456789012 becomes about 123.45679. An algorithm
        // value outside the three listed ones maps to ArcTangent.
        var result = new Talneto.BaselineZ.Data.Geometry.Unity.WellDesignT
        {
            WellboreId = original.WellboreId,
            Targets = original.Targets
                .Select(t => new Talneto.BaselineZ.Data.Geometry.Unity.WellDesignTargetT
                {
                    Name = t.Name,
                    Azimuth = (float) t.Azimuth,
                    Inclination = (float) t.Inclination,
                    DogLegSeverity = (float) t.DogLegSeverity,
                    Location = t.Location.ToFloat3T(),
                })
                .ToList(),
            Algorithm = original.Algorithm switch
            {
                TrajectoryAlgorithm.ArcTangent => Talneto.BaselineZ.Data.Geometry.Unity.TrajectoryAlgorithm.ArcTangent,
                TrajectoryAlgorithm.WellDesign => Talneto.BaselineZ.Data.Geometry.Unity.TrajectoryAlgorithm.WellDesign,
                TrajectoryAlgorithm.NaturalCurvatures => Talneto.BaselineZ.Data.Geometry.Unity.TrajectoryAlgorithm.NaturalCurvatures,
                _ => Talneto.BaselineZ.Data.Geometry.Unity.TrajectoryAlgorithm.ArcTangent
            }
        };

        return result;
    }
}
