/*
 * Tests the well, surface, 3D grid and seismic volume simplifier services of Client.Core. The
 * container's optimization service is Halving, which returns an upscale of 2 on every axis and
 * records the bytes per voxel it was given last. Item is the identifier the settings storages use
 * as a key. xUnit creates a new class instance for each test, so each test gets its own container,
 * which Dispose releases.
 */
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Core.Simplifiers;
using Talneto.BaselineZ.Client.Core.Simplifiers.Grid3D;
using Talneto.BaselineZ.Client.Core.Simplifiers.Seismic;
using Talneto.BaselineZ.Client.Core.Simplifiers.Surface;
using Talneto.BaselineZ.Client.Core.Simplifiers.Well;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.Registration.LightInject;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Data.Geometry;
using Talneto.BaselineZ.Tests.Commands;
using Xunit;

namespace Talneto.BaselineZ.Tests.Simplifiers;

public sealed class SimplifierTests : IDisposable
{
    /// <summary>
    /// The client's container with Client.Core's module; the optimisation service that the UI
    /// registers is replaced by one that halves every axis and notes the bytes per voxel it is given.
    /// </summary>
    private sealed class Root : IModule
    {
        public void Configure(IServiceRegistration registration)
        {
            registration.AddModule<ClientRoot>();
            registration.Register<IOptimizationService, Halving>(Lifetime.Singleton);
        }
    }

    /// <summary>
    /// Every Calculate method returns 2 on each axis; only CalculateSeismic records its
    /// bytesPerVoxel argument, so a test can read it back.
    /// </summary>
    internal sealed class Halving : IOptimizationService
    {
        public int BytesPerVoxel { get; private set; }
        public UpscaleDto CalculateSeismic(int startI, int startJ, int startK, int endI, int endJ, int endK, int bytesPerVoxel)
        {
            BytesPerVoxel = bytesPerVoxel;
            return new(2, 2, 2);
        }
        public UpscaleDto CalculateGrid3D(int startI, int startJ, int startK, int endI, int endJ, int endK) => new(2, 2, 2);
        public Upscale2DDto CalculateGrid2D(int startI, int startJ, int endI, int endJ) => new(2, 2);
    }

    /// <summary>
    /// The smallest IIdentifiable the services can store settings under.
    /// </summary>
    private sealed record Item(string Id) : IIdentifiable;

    private readonly IServiceContainer m_container = ContainerFactory.CreateContainer<Root>();

    public void Dispose() => m_container.Dispose();

    [Fact]
    public void A_well_past_its_station_limit_keeps_the_ends_and_stations_further_apart_than_the_distance()
    {
        // Applies to wells simplified afterwards; stations at measured depths 0 to 10 are added,
        // with Z equal to the measured depth.
        m_container.Resolve<ISimplifierSettingsService>().Settings = new WellSimplifierSettings(3, 5, 1000);
        var well = m_container.Resolve<IWellSimplifierService>().InitSimplifier(new Item("w"), "W");
        well.Stations = [.. Enumerable.Range(0, 11).Select(md => new StationT { Md = md, Location = new double3T { Z = md } })];

        // Of the 11 stations, only the two ends and the station at 6 remain.
        Assert.Equal([0d, 6d, 10d], well.GetTrajectoryFromMd().Select(x => x.Md));
        // Because Z equals the measured depth, the trajectory built from XYZ keeps the same three
        // points.
        Assert.Equal([0d, 6d, 10d], well.GetTrajectoryFromXYZ().Select(x => x.Z));
    }

    [Fact]
    public void A_surface_keeps_every_second_node_and_stores_the_settings_it_was_given()
    {
        var id = new Item("s");
        var surface = m_container.Resolve<ISurfaceSimplifierService>().InitSimplifier(id, new SurfaceSimplifierData("S", new Index2D(10, 9)));

        Assert.Equal((5, 4), (surface.StepsI, surface.StepsJ));
        Assert.True(surface.UseIndex(3, 5));
        Assert.False(surface.UseIndex(2, 5));
        // The settings the simplifier uses are the same object stored under its id.
        Assert.Same(surface.Settings, m_container.Resolve<ISurfaceSimplifierSettingsStorage>().Get(id));
    }

    [Fact]
    public void A_grid_follows_the_crop_and_upscaling_stored_for_it()
    {
        var id = new Item("g");
        m_container.Resolve<IGrid3DSimplifierSettingsStorage>().Add(id, new Grid3DSimplifierSettings
        {
            StartI = 1, StartJ = 3, StartK = 1, EndI = 10, EndJ = 6, EndK = 10, UpscaleI = 5, UpscaleJ = 1, UpscaleK = 2
        });

        var grid = m_container.Resolve<IGrid3DSimplifierService>().InitSimplifier(id, new Grid3DSimplifierData("G", new Index3D(10, 10, 10)));

        Assert.Equal((2, 4, 5), (grid.StepsI, grid.StepsJ, grid.StepsK));
    }

    [Fact]
    public void A_fresh_float_volume_is_upscaled_at_four_bytes_a_voxel()
    {
        // Indices from (1, 1, 1) to (10, 20, 40), lengths 25, 12.5 and 4, a domain factor of 2 and
        // float data.
        var volume = m_container.Resolve<ISeismicVolumeSimplifierService>().InitSimplifier(new Item("v"), new SeismicSimplifierData(
            "V", new SeismicIndex3D(1, 1, 1), new SeismicIndex3D(10, 20, 40), new SeismicLength(25, 12.5, 4), 2, DataType.Float));

        // A float volume hands the optimization service 4 bytes per voxel.
        Assert.Equal(4, m_container.Resolve<IOptimizationService>() is Halving h ? h.BytesPerVoxel : 0);
        // Each axis is halved: 10 / 2, 20 / 2 and 40 / 2.
        Assert.Equal((5, 10, 20), (volume.StepsCrossLine, volume.StepsInLine, volume.StepsTrace));
        // Four upscaled steps of 2 x 25 m across the crosslines; the trace axis is scaled by the domain factor.
        Assert.Equal((200d, 225d, 304d), (volume.LengthCrossLineUpscaled, volume.LengthInLineUpscaled, volume.LengthTraceUpscaled));
    }
}
