/*
 * Builds repository trees through the client's processing pipeline, then reads them back. One test
 * decodes the float wellbore the pipeline writes for the viewer. The others pass the trees to
 * every registered tree validator, under the viewer licence, to check the wellbore and trace
 * limits and their messages.
 */
using Talneto.BaselineZ.Client.Application.Commands.Sync;
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.Registration.LightInject;
using Talneto.BaselineZ.Contracts.Accounts;
using Talneto.BaselineZ.Data.Geometry;
using Talneto.BaselineZ.Tests.Commands;
using Xunit;
using Unity = Talneto.BaselineZ.Data.Geometry.Unity;

namespace Talneto.BaselineZ.Tests.Client.Core;

public sealed class ViewerDataAndLicenceLimitTests
{
    /// <summary>
    /// Makes count folders named well-i under an unnamed root. Each holds what the pipeline writes
    /// for one wellbore, whose wellhead x grows by one per folder and whose single station lies 10
    /// below it.
    /// </summary>
    private static async Task<IRepositoryTree> Wellbores(IServiceContainer container, int count)
    {
        var root = new TreeBuilder("");
        for (var i = 0; i < count; i++)
        {
            var folder = new TreeBuilder($"well-{i}");
            var context = container.Resolve<IProcessingService>().CreateContext(folder);
            var wellbore = context.Data.Add(new WellboreT
            {
                Wellhead = new double3T { X = 1000.25 + i, Y = 2000.5, Z = 0 },
                Borehole = BoreholeUnion.FromXyzBorehole(new XyzBoreholeT { Stations = [new() { X = 1000.25 + i, Y = 2000.5, Z = -10 }] })
            });
            // Process gets only the wellbore and the context, so the extent reaches the pipeline
            // through the context's data.
            context.Data.Add(ExtentT.Create(new double3T { X = 1000, Y = 2000, Z = -5 }));
            // The pipeline's output objects go into the folder, beside which the root then puts
            // it.
            folder.AddRange(context.Pipeline.Process(wellbore, context));
            root.Add(folder);
        }

        return await root.ToTreeAsync();
    }

    [Fact]
    public async Task The_viewer_gets_a_float_wellbore_from_a_double_one()
    {
        using var container = ContainerFactory.CreateContainer<ClientRoot>();
        // With one well the root has a single child, the well-0 folder.
        var well = (IRepositoryTree)(await Wellbores(container, 1)).Children.Single();

        var unity = well.Children.OfType<IRepositoryTree>().Single(x => x.Name == "unity");
        using var stream = new MemoryStream();
        // The float copy sits in a subfolder named unity as a blob named wellbore; its bytes are
        // copied out before decoding.
        await (await ((IRepositoryBlob)unity.Children.Single(x => x.Name == "wellbore")).ReadAsync()).CopyToAsync(stream);
        var read = Unity.WellboreT.DeserializeFromBinary(stream.ToArray());

        // 1000.25 and 2000.5 are exact in float, so the narrowed values compare equal.
        Assert.Equal((1000.25f, 2000.5f), (read.Wellhead.X, read.Wellhead.Y));
        Assert.Equal(Unity.Borehole.Type1, read.Borehole.Type);
        Assert.Equal(-10f, Assert.Single(read.Borehole.AsXyzBorehole().Stations).Z);
    }

    [Fact]
    public async Task A_push_at_the_wellbore_limit_passes_and_one_past_it_is_refused()
    {
        using var container = ContainerFactory.CreateContainer<ClientRoot>();
        // The viewer permission with the wellbore limit lowered to one.
        var permission = Permissions.Viewer with { MaxNrOfWellbores = 1 };
        var validators = container.Resolve<IEnumerable<IRepositoryTreeValidator>>().ToList();

        async Task<List<string?>> Errors(int wells)
        {
            var tree = await Wellbores(container, wells);
            // Every validator checks the same tree; the first argument is not needed here and is
            // passed as null.
            var results = await Task.WhenAll(validators.Select(x => x.Validate(null!, permission, tree)));
            return results.Where(x => x.Failed).Select(x => x.Message).ToList();
        }

        Assert.Empty(await Errors(1));
        // Two wells against a limit of one give exactly one failure, naming the limit and the
        // count.
        Assert.Equal("No more than 1 Wellbore allowed by your license. Found 2.", Assert.Single(await Errors(2)));
    }

    [Fact]
    public async Task A_volume_whose_sample_cube_holds_more_traces_than_allowed_is_refused()
    {
        using var container = ContainerFactory.CreateContainer<ClientRoot>();
        var folder = new TreeBuilder("volume");
        var context = container.Resolve<IProcessingService>().CreateContext(folder);
        // Traces are counted from the sample cube's I × J: 500 × 401 = 200500, over the viewer's
        // 200000; K is not counted and neither is the 64-byte data blob.
        folder.Add(context.Data.Add(new VoxelVolumeT { Samples = new int3T { I = 500, J = 401, K = 8 } }).AsBlob("volume"));
        folder.Add(context.Data.Add(new VoxelData { Data = new byte[64] }).AsStreamedBlob("data"));
        var tree = await new TreeBuilder("") { folder }.ToTreeAsync();

        var results = await Task.WhenAll(container.Resolve<IEnumerable<IRepositoryTreeValidator>>()
            .Select(x => x.Validate(null!, Permissions.Viewer, tree)));

        // Exactly one validator fails, the trace check.
        Assert.Equal("No more than 200000 seismic traces allowed by your license. Found 200500 traces.", Assert.Single(results, x => x.Failed).Message);
    }
}
