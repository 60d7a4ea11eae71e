/*
 * Tests the SEG-Y import path, from reading headers to writing voxel bricks. Write builds small
 * revision-1 files in memory with a chosen sample format and byte order, and optionally a false
 * format code or all traces on one inline; each path is recorded so Dispose can delete it.
 * SegyPreview finds the byte order, format and grid from the headers, and SegyFile reads trace
 * samples. The preview and import commands go through the command bus of a SeismicRoot container,
 * SegyVertical converts time to depth, and VoxelBrickWriter writes bricks. Because every sample
 * value is worked out from its inline, crossline and sample index, any voxel read back can be
 * checked against Value.
 */
using System.Buffers.Binary;
using System.Text;
using Talneto.BaselineZ.Client.Application.Formats;
using Talneto.BaselineZ.Client.Application.Processing.Voxels;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Core.Simplifiers.Seismic;
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Client.Infrastructure.Application;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.Registration.LightInject;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Data.Geometry;
using Talneto.BaselineZ.Formats.Application.Seismic.Commands;
using Talneto.BaselineZ.Formats.Application.Seismic.Domain;
using Talneto.BaselineZ.Formats.Application.Seismic.Formats;
using Talneto.BaselineZ.Formats.Application.Seismic.Segy;
using Xunit;

namespace Talneto.BaselineZ.Tests.Seismic;

public sealed class SegyTests : IDisposable
{
    // Three inlines (100, 102, 104) by four crosslines (20 to 23), five samples 4 ms apart from 100 ms.
    private const int InLines = 3, CrossLines = 4, Samples = 5;

    /// <summary>
    /// Every SEG-Y file written by a test; Dispose deletes each one.
    /// </summary>
    private readonly List<string> m_files = [];

    /// <summary>
    /// For example, inline 104, crossline 23, sample 2 gives 10400 + 23 + 0.5 = 10423.5. Values are
    /// multiples of 0.25 below 65536, so they are exact both as IEEE floats and in the 24-bit IBM
    /// fraction.
    /// </summary>
    private static float Value(int inLine, int crossLine, int sample) => inLine * 100 + crossLine + sample * 0.25f;

    [Theory]
    [InlineData(SegySampleFormat.IbmFloat32, true)]
    [InlineData(SegySampleFormat.IbmFloat32, false)]
    [InlineData(SegySampleFormat.IeeeFloat32, true)]
    [InlineData(SegySampleFormat.IeeeFloat32, false)]
    public void Preview_FindsOrderFormatGridAndSamples(SegySampleFormat format, bool bigEndian)
    {
        var path = Write(format, bigEndian);

        // With default settings the preview has to find the byte order and the format by itself.
        var preview = SegyPreview.Read(path, SegyImportSettings.Default);

        // 3 inlines x 4 crosslines give 12 traces.
        Assert.Equal((bigEndian, format, 12, Samples), (preview.BigEndian, preview.Format, preview.TraceCount, preview.SamplesPerTrace));
        Assert.Null(preview.GeometryError);
        var g = preview.Geometry!;
        // Inlines 100, 102 and 104 give a step of 2; crosslines 20 to 23 give a step of 1.
        Assert.Equal((100, 2, InLines, 20, 1, CrossLines), (g.InLineFirst, g.InLineStep, g.InLines, g.CrossLineFirst, g.CrossLineStep, g.CrossLines));
        // The binary header's 4000 microseconds become 0.004 s, and the trace headers' 100 ms
        // delay becomes 0.1 s.
        Assert.Equal((0.004, 0.1), (g.SampleInterval, g.FirstSample));
        // Inline index 2 has X = 1000 + 25 x 2 = 1050, and crossline index 1 has Y = 2000 + 25 x 1
        // = 2025.
        Assert.Equal(1050.0, g.PositionAt(2, 1).X, 6);
        Assert.Equal(2025.0, g.PositionAt(2, 1).Y, 6);
        // Header byte 189 holds the inline number, ranging from 100 to 104.
        Assert.Equal(100, preview.TraceHeader.Single(x => x.Position == 189).First);
        Assert.Equal(104, preview.TraceHeader.Single(x => x.Position == 189).Last);

        using var file = new SegyFile(path);
        var samples = new float[Samples];
        // TraceAt(2, 3) is inline 104, crossline 23, which is the last trace written.
        file.ReadTraceSamples(g.TraceAt(2, 3), samples);
        Assert.Equal(Enumerable.Range(0, Samples).Select(s => Value(104, 23, s)), samples);
    }

    [Fact]
    public async Task Commands_PreviewAndImport_AndTheVolumeProcessorWritesBricks()
    {
        using var container = ContainerFactory.CreateContainer<SeismicRoot>();
        var bus = container.Resolve<ICommandBus>();
        var path = Write(SegySampleFormat.IbmFloat32, false);
        var settings = new SegyImportSettings { DepthConversion = SegyDepthConversion.ConstantVelocity, Velocity = 3000 };

        // The preview command returns the result together with the preview that the import then
        // reuses.
        var (previewed, preview) = await bus.SendAsync(new PreviewSegyCommand(path, settings));
        Assert.Equal((false, 12), (previewed.Failed, preview.TraceCount));
        // The name is passed with spaces around it; the stored volume's name is trimmed.
        Assert.Equal(Result.Success, await bus.SendAsync(new ImportSegyCommand(path, settings, preview, " Survey ")));

        var volume = Assert.Single(container.Resolve<ISeismicStore>().Volumes);
        Assert.Equal("Survey", volume.Name);
        // The import keeps the preview's geometry object instead of building a new one.
        Assert.Same(preview.Geometry, volume.Geometry);
        Assert.Equal((150.0, 6.0), (volume.Vertical.First, volume.Vertical.Interval));   // 3000 m/s * 0.1 s / 2, 3000 * 0.004 / 2

        // The whole volume, as stored simplifier settings give it (with none stored the simplifier
        // service refuses a float volume: see the report).
        container.Resolve<ISeismicVolumeSimplifierSettingsStorage>().Add(volume, new SeismicVolumeSimplifierSettings
        {
            StartI = 1, StartJ = 1, StartK = 1, EndI = CrossLines, EndJ = InLines, EndK = Samples,
            UpscaleI = 1, UpscaleJ = 1, UpscaleK = 1, StorageTypeConvert = "No conversion"
        });
        // An empty root tree; the volume's and the store's output are merged into it.
        var root = new RepositoryTree("", []).ToBuilder();
        var context = container.Resolve<IProcessingService>().CreateContext(root);
        root.Merge(context.Pipeline.Process(volume, context));
        root.Merge(context.Pipeline.Process(container.Resolve<ISeismicStore>(), context));
        // Building the tree produces the blobs that Read opens by name.
        var tree = await root.ToTreeAsync();

        // Finds the root's child with the given name and copies its blob stream into a byte array.
        async Task<byte[]> Read(string name)
        {
            using var stream = new MemoryStream();
            await (await ((IRepositoryBlob)tree.Children.Single(x => x.Name == name)).ReadAsync()).CopyToAsync(stream);
            return stream.ToArray();
        }

        // The entity carries the volume's id and the "seismic" domain type.
        var entity = EntityT.DeserializeFromBinary(await Read("entity"));
        Assert.Equal((volume.Id, "seismic"), (entity.Id, entity.DomainType));
        // The metadata records the conversion that was used; no datum was set, so it is 0 m.
        Assert.Equal("V = 3000 m/s, datum at 0 m", entity.Metadata.Single(x => x.Key == "segy.depth-conversion").Value);
        Assert.Equal("SEG-Y", EntityT.DeserializeFromBinary(await Read("segy")).DomainType);

        // The data blob holds 4-byte floats.
        var voxels = Floats(await Read("data"));
        // The 4 x 3 x 5 volume is stored as 16 x 16 x 16 values, with X varying fastest, then Y,
        // then Z.
        Assert.Equal(16 * 16 * 16, voxels.Length);
        // The inline axis turns clockwise from the crossline axis here, so X runs along inlines:
        // voxel (x 2, y 3, z 1) is inline 104, crossline 23, sample 1.
        Assert.Equal(Value(104, 23, 1), voxels[(1 * 16 + 3) * 16 + 2]);
        // z = 5 lies past the five samples (0 to 4), so that value is the NaN padding.
        Assert.True(float.IsNaN(voxels[(Samples * 16 + 0) * 16 + 0]));
    }

    [Fact]
    public async Task MalformedFiles_TakeTheReadersErrorPaths()
    {
        using var container = ContainerFactory.CreateContainer<SeismicRoot>();
        var bus = container.Resolve<ICommandBus>();

        // An unknown sample format code is refused when the file is opened, unless a format is chosen.
        var unknown = Write(SegySampleFormat.IeeeFloat32, true, formatCode: 7);
        var (refused, _) = await bus.SendAsync(new PreviewSegyCommand(unknown, SegyImportSettings.Default));
        Assert.True(refused.Failed);
        Assert.Contains("sample format code is 7", refused.Message);
        // With the format and byte order chosen, the preview goes ahead and still reports the
        // header's code of 7.
        var chosen = new SegyImportSettings { SampleFormat = SegySampleFormat.IeeeFloat32, ByteOrder = SegyByteOrder.BigEndian };
        Assert.Equal(7, (await bus.SendAsync(new PreviewSegyCommand(unknown, chosen))).Value.HeaderFormatCode);

        // Traces that sit on one line form no grid: the preview says why, the import fails with it.
        var line = Write(SegySampleFormat.IeeeFloat32, true, oneLine: true);
        var (_, preview) = await bus.SendAsync(new PreviewSegyCommand(line, SegyImportSettings.Default));
        Assert.Null(preview.Geometry);
        Assert.Contains("does not hold a regular 3D grid", preview.GeometryError);
        // The import is given no preview and fails with the same message that the preview gave.
        var failed = await bus.SendAsync(new ImportSegyCommand(line, SegyImportSettings.Default));
        Assert.Equal(preview.GeometryError, failed.Message);

        // A file cut short inside its headers fails to open.
        var cut = Write(SegySampleFormat.IeeeFloat32, true);
        // 3400 bytes keep the 3200-byte text header and 200 of the 400-byte binary header.
        File.WriteAllBytes(cut, File.ReadAllBytes(cut)[..3400]);
        Assert.True((await bus.SendAsync(new ImportSegyCommand(cut, SegyImportSettings.Default))).Failed);
        // None of the failed imports added a volume.
        Assert.Empty(container.Resolve<ISeismicStore>().Volumes);
    }

    [Fact]
    public void Vertical_ConvertsTimeToDepth_AtConstantAndLinearVelocity()
    {
        // The IEEE big-endian file with default settings, so the grid starts at 0.1 s with 0.004 s
        // steps.
        var geometry = SegyPreview.Read(Write(SegySampleFormat.IeeeFloat32, true), SegyImportSettings.Default).Geometry!;

        var constant = SegyVertical.Create(geometry, new SegyImportSettings { DepthConversion = SegyDepthConversion.ConstantVelocity, Velocity = 2000, DatumDepth = 10 });
        Assert.Null(constant.Source);
        Assert.Equal(110.0, constant.First, 6);   // 10 m + 2000 m/s * 0.1 s / 2
        // 2000 m/s x 0.004 s / 2 = 4 m.
        Assert.Equal(4.0, constant.Interval, 6);

        // In feet the velocity and datum are feet: the depths come out in metres.
        var feet = SegyVertical.Create(geometry, new SegyImportSettings { DepthUnit = SegyLengthUnit.Foot, Velocity = 2000 });
        // 2000 ft/s x 0.1 s / 2 = 100 ft, which is 30.48 m.
        Assert.Equal(100 * 0.3048, feet.First, 6);

        // With a gradient the depths are spaced evenly and the samples are read between file samples.
        const double v0 = 2000, k = 0.5;
        // The velocity grows with depth from v0 at gradient k, so the depth follows the
        // exponential Depth below.
        var linear = SegyVertical.Create(geometry, new SegyImportSettings { DepthConversion = SegyDepthConversion.LinearVelocity, Velocity = v0, VelocityGradient = k });
        double Depth(double t) => v0 / k * (Math.Exp(k * t / 2) - 1);
        Assert.Equal(Depth(0.1), linear.First, 6);
        // The five samples span 0.1 s to 0.116 s; evenly spaced depths split that depth range into
        // 4 intervals.
        Assert.Equal((Depth(0.116) - Depth(0.1)) / 4, linear.Interval, 6);

        var published = new float[Samples];
        // Each input sample's value is its own index, so every output is the fractional
        // file-sample position read at that depth.
        linear.Resample([0, 1, 2, 3, 4], published);
        var z = linear.First + 2 * linear.Interval;
        // Inverting Depth gives the time t = 2/k ln(1 + k z / v0), and (t - 0.1) / 0.004 turns it
        // into a sample position.
        Assert.Equal((2 / k * Math.Log(1 + k * z / v0) - 0.1) / 0.004, published[2], 3);
        Assert.Equal(0, published[0], 3);
        // The first and last depths map back onto the first and last file samples, 0 and 4.
        Assert.Equal(4, published[4], 3);
    }

    [Fact]
    public void BrickWriter_WritesTheSelectedSamples_AndReadsBack()
    {
        var path = Write(SegySampleFormat.IbmFloat32, true);
        var geometry = SegyPreview.Read(path, SegyImportSettings.Default).Geometry!;
        using var file = new SegyFile(path);

        // Every crossline, the inlines from the second, every second sample, in bricks of two.
        var bricks = new VoxelBrickGeometry(CrossLines, 2, 3, 1, 2, 1, 1, 1, 2, false, 2, Samples);
        var data = WriteBricks(bricks, file, geometry);
        Assert.Equal(2 * 1 * 2 * 8, data.Length);   // 2 x 1 x 2 bricks of 8 voxels
        // Voxel (x 3, y 1, z 1) is brick (1, 0, 0) at (1, 1, 1): crossline 23, inline 104, sample 2.
        Assert.Equal(Value(104, 23, 2), data[1 * 8 + (1 * 2 + 1) * 2 + 1]);
        // Past the last sample the brick holds the absent value.
        Assert.True(float.IsNaN(data[2 * 8 + (1 * 2 + 0) * 2 + 0]));

        // Inverted, X runs along inlines: voxel (x 1, y 2, z 0) is inline 102, crossline 22.
        var inverted = WriteBricks(new VoxelBrickGeometry(InLines, CrossLines, 1, 1, 1, 1, 1, 1, 1, true, 2, Samples), file, geometry);
        Assert.Equal(Value(102, 22, 0), inverted[((0 * 2 + 1) * 2 + 0) * 8 + (0 * 2 + 0) * 2 + 1]);

        var scaling = new SampleScaling(-2, 2);
        // -2 maps to -32767 and 0 to 0; 5 lies above the maximum of 2 and is clamped to 32767.
        Assert.Equal((-32767, 0, 32767), (scaling.ToShort(-2), scaling.ToShort(0), scaling.ToShort(5)));
    }

    /// <summary>
    /// Writes the bricks to a temp file with a single reader that fills a trace's samples, an
    /// identity transform and NaN for absent voxels, then reads them back as floats.
    /// </summary>
    private static float[] WriteBricks(VoxelBrickGeometry bricks, SegyFile file, SegyGeometry geometry)
    {
        var temp = SeismicTempFile.Create();
        using (var stream = new FileStream(temp, FileMode.Create))
            VoxelBrickWriter.Write(stream, bricks, [(il, xl, s) => file.ReadTraceSamples(geometry.TraceAt(il, xl), s)], s => s, float.NaN);

        // clear: true deletes the temp file after reading, as the next line asserts.
        var data = VoxelData.FromFile(temp, clear: true).Data;
        Assert.False(File.Exists(temp));
        return Floats(data);
    }

    /// <summary>
    /// Reads each 4 bytes in the machine's byte order; a trailing group of fewer than 4 bytes is
    /// dropped.
    /// </summary>
    private static float[] Floats(byte[] data)
        => Enumerable.Range(0, data.Length / 4).Select(i => BitConverter.ToSingle(data, i * 4)).ToArray();

    /// <summary>A small post-stack SEG-Y file, revision 1, no extended headers.</summary>
    private string Write(SegySampleFormat format, bool bigEndian, int? formatCode = null, bool oneLine = false)
    {
        // The 3200-byte ASCII text header, padded with spaces.
        var bytes = new List<byte>(Encoding.ASCII.GetBytes("C 1 test volume".PadRight(3200)));
        var binary = new byte[400];
        // Positions are 1-based as SEG-Y numbers them, and Put16 and Put32 subtract 1. The sample
        // interval goes at 17, samples per trace at 21 and the format code at 25.
        Put16(binary, 17, 4000);
        Put16(binary, 21, Samples);
        Put16(binary, 25, formatCode ?? (int)format);
        // Revision 1.0, with the major number in the high byte.
        Put16(binary, 301, 0x0100);
        bytes.AddRange(binary);

        // Traces are written inline by inline, with the crossline changing fastest.
        for (var i = 0; i < InLines; i++)
            for (var c = 0; c < CrossLines; c++)
            {
                var header = new byte[240];
                Put32(header, 189, oneLine ? 100 : 100 + 2 * i);
                Put32(header, 193, 20 + c);
                // The X coordinate at 181 grows 25 per inline and the Y coordinate at 185 grows 25
                // per crossline.
                Put32(header, 181, 1000 + 25 * i);
                Put32(header, 185, 2000 + 25 * c);
                // The 100 ms delay at byte 109 gives the first sample at 0.1 s.
                Put16(header, 109, 100);
                bytes.AddRange(header);
                for (var s = 0; s < Samples; s++)
                {
                    var value = Value(100 + 2 * i, 20 + c, s);
                    var word = new byte[4];
                    // Each sample is written in the file's byte order, as IBM bits from ToIbm or
                    // as IEEE bits.
                    Put32(word, 1, format == SegySampleFormat.IbmFloat32 ? (int)ToIbm(value) : BitConverter.SingleToInt32Bits(value));
                    bytes.AddRange(word);
                }
            }

        // A fresh file name per call, so files written in the same test do not collide.
        var path = Path.Combine(Path.GetTempPath(), $"{Guid.NewGuid():N}.sgy");
        File.WriteAllBytes(path, bytes.ToArray());
        m_files.Add(path);
        return path;

        void Put16(byte[] b, int position, int v)
        {
            if (bigEndian) BinaryPrimitives.WriteInt16BigEndian(b.AsSpan(position - 1), (short)v);
            else BinaryPrimitives.WriteInt16LittleEndian(b.AsSpan(position - 1), (short)v);
        }

        void Put32(byte[] b, int position, int v)
        {
            if (bigEndian) BinaryPrimitives.WriteInt32BigEndian(b.AsSpan(position - 1), v);
            else BinaryPrimitives.WriteInt32LittleEndian(b.AsSpan(position - 1), v);
        }
    }

    /// <summary>IBM single: sign, excess-64 power of 16, 24-bit fraction (positive values here).</summary>
    private static uint ToIbm(float value)
    {
        // Zero needs its own case, because the second loop would never end on it.
        if (value == 0) return 0;
        var exponent = 0;
        double fraction = value;
        // Normalises the fraction into [1/16, 1): for example, 10423.5 is divided by 16 four times
        // to about 0.159, with exponent 4.
        while (fraction >= 1) { fraction /= 16; exponent++; }
        while (fraction < 1.0 / 16) { fraction *= 16; exponent--; }
        // The excess-64 exponent fills the top byte and the fraction times 2^24 fills the low 24
        // bits; the sign bit stays 0.
        return (uint)(exponent + 64) << 24 | (uint)Math.Round(fraction * 16777216);
    }

    /// <summary>
    /// The container as the program builds it for SEG-Y: the infrastructure, application and
    /// Client.Core modules, what the host gives (the application's information; an optimization
    /// service that never upscales in place of 010's), and what 015's SeismicModule adds: 014's
    /// Seismic module and the reader, as FormatRegistration registers it.
    /// </summary>
    private sealed class SeismicRoot : IModule
    {
        public void Configure(IServiceRegistration registration)
        {
            registration.AddModule<global::Talneto.BaselineZ.Client.Infrastructure.Module>();
            registration.AddModule<global::Talneto.BaselineZ.Client.Application.Module>();
            registration.AddModule<global::Talneto.BaselineZ.Client.Core.Module>();
            registration.Register<IApplicationInformation>(_ => new AppInfo(), Lifetime.Singleton);
            registration.Register<IOptimizationService, NoUpscaling>(Lifetime.Singleton);
            registration.AddModule<global::Talneto.BaselineZ.Formats.Application.Seismic.Module>();
            registration.Register<SegyFormatReader>(Lifetime.Singleton);
            // IFormatReader resolves to the same singleton SegyFormatReader instance.
            registration.Register<IFormatReader>(x => x.Resolve<SegyFormatReader>(), Lifetime.Singleton);
        }
    }

    public void Dispose()
    {
        foreach (var file in m_files)
            File.Delete(file);
    }
}
