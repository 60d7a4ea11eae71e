using Talneto.BaselineZ.Client.Core.Simplifiers.Seismic;
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Data;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Data.Geometry;
using Talneto.BaselineZ.Data.Net;
using Talneto.BaselineZ.Formats.Application.Seismic.Domain;
using Talneto.BaselineZ.Formats.Application.Seismic.Segy;

namespace Talneto.BaselineZ.Formats.Application.Seismic.Processing;

/// <summary>
/// Generates the repository packages for one SEG-Y seismic volume: the <see cref="EntityT"/> blob
/// (processor id 1, domain type "seismic") holding the metadata and the simplifier settings, plus
/// the extraction blobs - the volume, the streamed data payload, the extent and the color table.
/// </summary>
internal sealed class SegyVolumeProcessor : ProcessorBase<SegyVolume>
{
    private readonly ISeismicVolumeSimplifierService simplifierService;
    private readonly IJsonSerializer serializer;

    private const int EdgeLength = 16;

    public SegyVolumeProcessor(ISeismicVolumeSimplifierService simplifierService, IJsonSerializer serializer)
    {
        this.simplifierService = simplifierService;
        this.serializer = serializer;
    }

    protected override IEnumerable<IRepositoryObjectBuilder> Process(SegyVolume volume, IProcessingContext context)
    {
        // The simplifier is created before any blob is built, so the entity settings and the
        // extraction below share the same instance.
        var simplifier = simplifierService.InitSimplifier(volume, SegyExtraction.SimplifierData(volume));

        yield return EntityBlob(volume, (entity) =>
        {
            var settings = volume.Settings;

            entity.SetMetadata("template", settings.Template);
            entity.SetMetadata("source", "SEG-Y");
            entity.SetMetadata("segy.file", Path.GetFileName(volume.Path));
            entity.SetMetadata("segy.header-map", volume.Geometry.Map.Name);
            entity.SetMetadata("segy.domain", settings.Domain == SegyDomain.Time ? "time" : "depth");

            // Only a time volume records a depth conversion; a depth volume already holds depth
            // samples.
            if (settings.Domain == SegyDomain.Time)
                entity.SetMetadata("segy.depth-conversion", DepthConversion(settings));

            entity.SetMetadata("segy.textual-header", volume.TextualHeader.Trim());
            entity.WriteSettings(serializer, simplifier.Settings);
        });

        // Registering the volume here gives both the extraction blobs and the pipeline step below
        // the same transformation.
        IDataTransformation<SegyVolume> transformation = context.Data.Add(volume);

        // A null context progress leaves the extraction without a reporter rather than with one
        // that reports nowhere.
        var progress = context.Progress is null ? null : new StepProgress(context.Progress, $"Reading SEG-Y '{volume.Name}'");
        var extraction = new SegyExtraction(volume, simplifier);

        // The scan runs once and its result feeds all four blobs below, each of which picks one
        // part of it. The blobs are built side by side, so the first request starts it and the
        // others wait for the same task.
        var extracted = new Lazy<Task<SeismicCubeExtractResult>>(() => Task.Run(
            () => extraction.Execute(EdgeLength, progress, context.CancelToken)));
        var volumeAndData = transformation.Transform((_) => extracted.Value);

        yield return volumeAndData.Transform((x) => x.Volume).AsBlob("volume");
        yield return volumeAndData.Transform((x) => x.Data).AsStreamedBlob("data");
        yield return volumeAndData.Transform((x) => x.Extent).AsBlob("extent");
        yield return volumeAndData.Transform((x) => x.ColorTable).AsBlob("color-table");

        // Later pipeline steps run on the same transformation, after this processor's own blobs.
        foreach (var item in context.Pipeline.Process(transformation, context))
            yield return item;
    }

    /// <summary>
    /// The depth conversion used for a time volume.
    /// </summary>
    internal static string DepthConversion(SegyImportSettings settings)
    {
        string unit = settings.DepthUnit == SegyLengthUnit.Metre ? "m" : "ft";

        // A linear velocity adds a gradient term, for example 2000 m/s + 0.5 /s * Z; any other
        // conversion writes only the constant velocity.
        string velocity = settings.DepthConversion == SegyDepthConversion.LinearVelocity
            ? FormattableString.Invariant($"V = {settings.Velocity} {unit}/s + {settings.VelocityGradient} /s * Z")
            : FormattableString.Invariant($"V = {settings.Velocity} {unit}/s");

        // Invariant formatting keeps the decimal point the same whatever the machine culture.
        return FormattableString.Invariant($"{velocity}, datum at {settings.DatumDepth} {unit}");
    }

    /// <summary>
    /// Progress scaled from a single step's 0..1 to whole percents, so the simplifier's many small
    /// reports do not flood the processing context.
    /// </summary>
    private sealed class StepProgress : IProgress<double>
    {
        private readonly IProgress<ProcessingProgress> progress;
        private readonly string step;
        private int m_percentage;

        public StepProgress(IProgress<ProcessingProgress> progress, string step)
        {
            this.progress = progress;
            this.step = step;
            // Starting at -1 means the first report, even at 0 percent, is always passed on.
            this.m_percentage = -1;
        }

        public void Report(double value)
        {
            // The cast truncates, so 0.999 reports 99 and only a value of 1.0 reaches 100.
            int percentage = (int)(value * 100);

            // Only a change in the whole percent is forwarded, so many small steps inside one
            // percent cost nothing.
            if (percentage == m_percentage)
                return;

            m_percentage = percentage;
            progress.Report(new ProcessingProgress(step, percentage));
        }
    }

    private static IRepositoryObjectBuilder EntityBlob(SegyVolume volume, Action<EntityT> build)
    {
        var builder = new BlobBuilder(
            "entity",
            DataMapping.Default[typeof(EntityT)].ContentType,
            () =>
            {
                var entity = new EntityT
                {
                    Id = volume.Id,
                    Name = volume.Name,
                    DomainType = "seismic",
                    Processor = 1
                };

                // The build callback runs after the identity fields are set, so metadata writers
                // can rely on them.
                build(entity);

                return entity.SerializeToBinary();
            });

        // The entity blob is built at once, not deferred like the extraction blobs.
        return builder.BuildImmediately();
    }
}
