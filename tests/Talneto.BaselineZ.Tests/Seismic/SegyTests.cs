using System.Buffers.Binary;
using System.Text;
using Talneto.BaselineZ.Client.Application.Processing.Voxels;
using Talneto.BaselineZ.Data.Geometry;
using Talneto.BaselineZ.Formats.Application.Seismic.Domain;
using Talneto.BaselineZ.Formats.Application.Seismic.Formats;
using Talneto.BaselineZ.Formats.Application.Seismic.Segy;
using Xunit;

namespace Talneto.BaselineZ.Tests.Seismic;

public sealed class SegyTests : IDisposable
{
    // Three inlines (100, 102, 104) by four crosslines (20 to 23), five samples 4 ms apart from 100 ms.
    private const int InLines = 3, CrossLines = 4, Samples = 5;

    private readonly List<string> m_files = [];

    private static float Value(int inLine, int crossLine, int sample) => inLine * 100 + crossLine + sample * 0.25f;

    [Theory]
    [InlineData(SegySampleFormat.IbmFloat32, true)]
    [InlineData(SegySampleFormat.IbmFloat32, false)]
    [InlineData(SegySampleFormat.IeeeFloat32, true)]
    [InlineData(SegySampleFormat.IeeeFloat32, false)]
    public void Preview_FindsOrderFormatGridAndSamples(SegySampleFormat format, bool bigEndian)
    {
        var path = Write(format, bigEndian);

        var preview = SegyPreview.Read(path, SegyImportSettings.Default);

        Assert.Equal((bigEndian, format, 12, Samples), (preview.BigEndian, preview.Format, preview.TraceCount, preview.SamplesPerTrace));
        Assert.Null(preview.GeometryError);
        var g = preview.Geometry!;
        Assert.Equal((100, 2, InLines, 20, 1, CrossLines), (g.InLineFirst, g.InLineStep, g.InLines, g.CrossLineFirst, g.CrossLineStep, g.CrossLines));
        Assert.Equal((0.004, 0.1), (g.SampleInterval, g.FirstSample));
        Assert.Equal(1050.0, g.PositionAt(2, 1).X, 6);
        Assert.Equal(2025.0, g.PositionAt(2, 1).Y, 6);
        Assert.Equal(100, preview.TraceHeader.Single(x => x.Position == 189).First);
        Assert.Equal(104, preview.TraceHeader.Single(x => x.Position == 189).Last);

        using var file = new SegyFile(path);
        var samples = new float[Samples];
        file.ReadTraceSamples(g.TraceAt(2, 3), samples);
        Assert.Equal(Enumerable.Range(0, Samples).Select(s => Value(104, 23, s)), samples);
    }

    // Until 014's Seismic module builds (it waits for 007's models and services), the reader is
    // given a plain list store here instead of being resolved from the container.
    [Fact]
    public async Task FormatReader_ImportsIntoTheStore_AndReportsAMalformedFile()
    {
        var store = new ListStore();
        var reader = new SegyFormatReader(store);
        var path = Write(SegySampleFormat.IbmFloat32, false);
        var settings = new SegyImportSettings { DepthConversion = SegyDepthConversion.ConstantVelocity, Velocity = 3000 };
        var preview = SegyPreview.Read(path, settings);

        Assert.Equal(Contracts.Result.Success, await reader.OpenAsync(path, settings, preview, " Survey "));
        var volume = Assert.Single(store.Volumes);
        Assert.Equal(("Survey", 12), (volume.Name, volume.Geometry.PresentTraces));
        Assert.Same(preview.Geometry, volume.Geometry);
        Assert.Equal((150.0, 6.0), (volume.Vertical.First, volume.Vertical.Interval));   // 3000 m/s * 0.1 s / 2, 3000 * 0.004 / 2

        var malformed = await reader.OpenAsync(Write(SegySampleFormat.IeeeFloat32, true, oneLine: true));
        Assert.True(malformed.Failed);
        Assert.Contains("does not hold a regular 3D grid", malformed.Message);
        Assert.Single(store.Volumes);
    }

    [Fact]
    public void Vertical_ConvertsTimeToDepth_AtConstantAndLinearVelocity()
    {
        var geometry = SegyPreview.Read(Write(SegySampleFormat.IeeeFloat32, true), SegyImportSettings.Default).Geometry!;

        var constant = SegyVertical.Create(geometry, new SegyImportSettings { DepthConversion = SegyDepthConversion.ConstantVelocity, Velocity = 2000, DatumDepth = 10 });
        Assert.Null(constant.Source);
        Assert.Equal(110.0, constant.First, 6);   // 10 m + 2000 m/s * 0.1 s / 2
        Assert.Equal(4.0, constant.Interval, 6);

        // In feet the velocity and datum are feet: the depths come out in metres.
        var feet = SegyVertical.Create(geometry, new SegyImportSettings { DepthUnit = SegyLengthUnit.Foot, Velocity = 2000 });
        Assert.Equal(100 * 0.3048, feet.First, 6);

        // With a gradient the depths are spaced evenly and the samples are read between file samples.
        const double v0 = 2000, k = 0.5;
        var linear = SegyVertical.Create(geometry, new SegyImportSettings { DepthConversion = SegyDepthConversion.LinearVelocity, Velocity = v0, VelocityGradient = k });
        double Depth(double t) => v0 / k * (Math.Exp(k * t / 2) - 1);
        Assert.Equal(Depth(0.1), linear.First, 6);
        Assert.Equal((Depth(0.116) - Depth(0.1)) / 4, linear.Interval, 6);

        var published = new float[Samples];
        linear.Resample([0, 1, 2, 3, 4], published);
        var z = linear.First + 2 * linear.Interval;
        Assert.Equal((2 / k * Math.Log(1 + k * z / v0) - 0.1) / 0.004, published[2], 3);
        Assert.Equal(0, published[0], 3);
        Assert.Equal(4, published[4], 3);
    }

    [Fact]
    public void MalformedFiles_TakeTheReadersErrorPaths()
    {
        // An unknown sample format code is refused when the file is opened, unless a format is chosen.
        var unknown = Write(SegySampleFormat.IeeeFloat32, true, formatCode: 7);
        var error = Assert.Throws<InvalidDataException>(() => SegyPreview.Read(unknown, SegyImportSettings.Default));
        Assert.Contains("sample format code is 7", error.Message);
        Assert.Equal(7, SegyPreview.Read(unknown, new SegyImportSettings { SampleFormat = SegySampleFormat.IeeeFloat32, ByteOrder = SegyByteOrder.BigEndian }).HeaderFormatCode);

        // Traces that sit on one line form no grid: the preview says why instead of failing.
        var line = SegyPreview.Read(Write(SegySampleFormat.IeeeFloat32, true, oneLine: true), SegyImportSettings.Default);
        Assert.Null(line.Geometry);
        Assert.Contains("does not hold a regular 3D grid", line.GeometryError);

        // A file cut short inside its headers fails to open.
        var cut = Write(SegySampleFormat.IeeeFloat32, true);
        File.WriteAllBytes(cut, File.ReadAllBytes(cut)[..3400]);
        Assert.Throws<EndOfStreamException>(() => new SegyFile(cut));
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
        Assert.Equal((-32767, 0, 32767), (scaling.ToShort(-2), scaling.ToShort(0), scaling.ToShort(5)));
    }

    private static float[] WriteBricks(VoxelBrickGeometry bricks, SegyFile file, SegyGeometry geometry)
    {
        var temp = SeismicTempFile.Create();
        using (var stream = new FileStream(temp, FileMode.Create))
            VoxelBrickWriter.Write(stream, bricks, [(il, xl, s) => file.ReadTraceSamples(geometry.TraceAt(il, xl), s)], s => s, float.NaN);

        var data = VoxelData.FromFile(temp, clear: true).Data;
        Assert.False(File.Exists(temp));
        return Floats(data);
    }

    private static float[] Floats(byte[] data)
        => Enumerable.Range(0, data.Length / 4).Select(i => BitConverter.ToSingle(data, i * 4)).ToArray();

    /// <summary>A small post-stack SEG-Y file, revision 1, no extended headers.</summary>
    private string Write(SegySampleFormat format, bool bigEndian, int? formatCode = null, bool oneLine = false)
    {
        var bytes = new List<byte>(Encoding.ASCII.GetBytes("C 1 test volume".PadRight(3200)));
        var binary = new byte[400];
        Put16(binary, 17, 4000);
        Put16(binary, 21, Samples);
        Put16(binary, 25, formatCode ?? (int)format);
        Put16(binary, 301, 0x0100);
        bytes.AddRange(binary);

        for (var i = 0; i < InLines; i++)
            for (var c = 0; c < CrossLines; c++)
            {
                var header = new byte[240];
                Put32(header, 189, oneLine ? 100 : 100 + 2 * i);
                Put32(header, 193, 20 + c);
                Put32(header, 181, 1000 + 25 * i);
                Put32(header, 185, 2000 + 25 * c);
                Put16(header, 109, 100);
                bytes.AddRange(header);
                for (var s = 0; s < Samples; s++)
                {
                    var value = Value(100 + 2 * i, 20 + c, s);
                    var word = new byte[4];
                    Put32(word, 1, format == SegySampleFormat.IbmFloat32 ? (int)ToIbm(value) : BitConverter.SingleToInt32Bits(value));
                    bytes.AddRange(word);
                }
            }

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
        if (value == 0) return 0;
        var exponent = 0;
        double fraction = value;
        while (fraction >= 1) { fraction /= 16; exponent++; }
        while (fraction < 1.0 / 16) { fraction *= 16; exponent--; }
        return (uint)(exponent + 64) << 24 | (uint)Math.Round(fraction * 16777216);
    }

    private sealed class ListStore : ISeismicStore
    {
        private readonly List<SegyVolume> m_volumes = [];

        public IReadOnlyList<SegyVolume> Volumes => m_volumes;

        public SegyVolume? Find(string id) => m_volumes.Find(x => x.Id == id);

        public void Add(SegyVolume volume) => m_volumes.Add(volume);

        public void Clear() => m_volumes.Clear();
    }

    public void Dispose()
    {
        foreach (var file in m_files)
            File.Delete(file);
    }
}
