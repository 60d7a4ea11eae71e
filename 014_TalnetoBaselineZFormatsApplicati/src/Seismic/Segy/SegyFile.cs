using System.Buffers.Binary;
using System.IO;
using System.Text;

namespace Talneto.BaselineZ.Formats.Application.Seismic.Segy;

/// <summary>
/// Reads a SEG-Y post-stack volume from disk, on demand.
///
/// Nothing is loaded up front but the three headers. A volume is
/// byte-for-byte its trace count times its sample count, which for any
/// survey worth looking at is tens of gigabytes; the traces are read one at
/// a time, when a position is asked for, through a reused buffer. A slice
/// along one axis is a seek per trace, which is exactly what a volume stored
/// trace by trace is for.
///
/// This reads the layout it is told. It skips the 3200-byte extended textual
/// headers without reading them, and it does not work on content: whether a
/// trace is live and what the sample range is are not the format's business.
/// </summary>
public sealed class SegyFile : IDisposable
{
    private const int TextualHeaderBytes = 3200;
    private const int BinaryHeaderBytes  = 400;
    private const int TraceHeaderBytes   = 240;

    private readonly FileStream m_stream;
    private readonly byte[]     m_traceData;
    private readonly byte[]     m_traceHeader = new byte[TraceHeaderBytes];

    public SegyFile(string path, SegyByteOrder byteOrder = SegyByteOrder.Auto, SegySampleFormat? format = null)
    {
        Path = path;
        m_stream = new(path, FileMode.Open, FileAccess.Read, FileShare.Read, 1 << 16, FileOptions.RandomAccess);

        // If a header is rejected, the stream is closed here, because the caller never gets an
        // object to dispose.
        try
        {
            (TextualHeader, BigEndian, Format,
             SamplesPerTrace, SampleIntervalMicroseconds, FirstTraceOffset) = ReadHeaders(path, byteOrder, format);
        }
        catch
        {
            m_stream.Dispose();
            throw;
        }

        // Example: 1001 IBM samples make 240 + 1001 * 4 = 4244 bytes per trace.
        TraceBytes = TraceHeaderBytes + SamplesPerTrace * BytesPerSample(Format);
        // Integer division drops any trailing partial trace.
        TraceCount = (int) ((m_stream.Length - FirstTraceOffset) / TraceBytes);
        // Sized for one trace's samples and reused by every ReadTraceSamples call, so calls on one
        // file must not overlap.
        m_traceData = new byte[SamplesPerTrace * BytesPerSample(Format)];
    }

    private (string TextualHeader, bool BigEndian, SegySampleFormat Format,
             int SamplesPerTrace, int IntervalMicroseconds, long FirstTraceOffset) ReadHeaders(
        string path, SegyByteOrder byteOrder, SegySampleFormat? formatOverride)
    {
        var textual = ReadExactly(0, TextualHeaderBytes);
        var binary  = ReadExactly(TextualHeaderBytes, BinaryHeaderBytes);

        // Auto reads the format code both ways. Big endian wins if its reading is a known code,
        // and also when neither reading is, so that case still reaches the check below.
        var bigEndian = byteOrder switch
        {
            SegyByteOrder.BigEndian => true,
            SegyByteOrder.LittleEndian => false,

            /* For order detection, use the sample format code. If the big endian read gives
               a known code, the file was probably written big endian. If it does not, the file
               likely uses little endian. */
            _ => IsSupported(ReadInt16(binary, 25, bigEndian: true)) || !IsSupported(ReadInt16(binary, 25, bigEndian: false))
        };

        var formatCode = ReadInt16(binary, 25, bigEndian);

        // With an override, an unknown declared code is kept in HeaderFormatCode instead of
        // failing the open.
        if (formatOverride is null && !IsSupported(formatCode))
            throw new InvalidDataException(
                $"'{System.IO.Path.GetFileName(path)}' is not a SEG-Y file this reader supports: its sample format code is {formatCode}. " +
                "Supported are IBM and IEEE floating point, and 8, 16 and 32 bit integers. If the header is wrong, " +
                "choose the sample format and byte order in the import settings.");

        HeaderFormatCode = formatCode;

        var samplesPerTrace = (ushort) ReadInt16(binary, 21, bigEndian);
        var interval        = (ushort) ReadInt16(binary, 17, bigEndian);
        var format          = formatOverride ?? (SegySampleFormat)formatCode;

        var revisionRaw     = (ushort) ReadInt16(binary, 301, bigEndian);
        var revision        = revisionRaw >> 8;
        // Revision 0 files carry no extended header count, so none are assumed.
        var extendedCount   = revision >= 1 ? ReadInt16(binary, 305, bigEndian) : 0;

        Revision = revision;
        ExtendedHeaders = Math.Max(0, extendedCount);

        // Negative counts are taken as zero. With no extended headers the first trace starts at
        // 3200 + 400 = 3600.
        var firstTrace = TextualHeaderBytes + BinaryHeaderBytes + Math.Max(0, extendedCount) * TextualHeaderBytes;

        if (samplesPerTrace <= 0)
            throw new InvalidDataException($"'{System.IO.Path.GetFileName(path)}' gives no samples per trace in its binary header.");

        return (DecodeTextualHeader(textual), bigEndian, format, samplesPerTrace, interval, firstTrace);
    }

    public string Path { get; }
    public string TextualHeader { get; }
    public bool BigEndian { get; }
    public SegySampleFormat Format { get; }

    /// <summary>The format code the file declared, whether or not this reader supports it.</summary>
    public int HeaderFormatCode { get; private set; }

    /// <summary>The major revision: the high byte of binary header bytes 3501-3502.</summary>
    public int Revision { get; private set; }

    /// <summary>Binary header bytes 3505-3506: how many 3200-byte extended textual headers sit between the binary header and the traces.</summary>
    public int ExtendedHeaders { get; private set; }

    /// <summary>Samples in every trace.</summary>
    public int SamplesPerTrace { get; }

    /// <summary>Sample interval in microseconds, and only in microseconds.</summary>
    public int SampleIntervalMicroseconds { get; }

    public int TraceCount { get; }
    public long FirstTraceOffset { get; }
    public int TraceBytes { get; }

    /// <summary>
    /// The 240-byte header of a trace. The returned buffer is reused; it is valid until the next call.
    /// </summary>
    public byte[] ReadTraceHeader(int trace)
    {
        // The same buffer is handed out each time; callers copy what they need before the next
        // read.
        Read(TraceOffset(trace), m_traceHeader);
        return m_traceHeader;
    }

    /// <summary>
    /// The samples of a trace, in file order, decoded to IEEE floats.
    ///
    /// Integer samples are taken at their value, without scaling.
    /// </summary>
    public void ReadTraceSamples(int trace, float[] samples)
    {
        Read(TraceOffset(trace) + TraceHeaderBytes, m_traceData);
        DecodeSamples(m_traceData, Format, BigEndian, samples, SamplesPerTrace);
    }

    public int Int32At(byte[] header, int position)   => ReadInt32(header, position, BigEndian);
    public short Int16At(byte[] header, int position) => ReadInt16(header, position, BigEndian);

    public void Dispose() => m_stream.Dispose();

    internal static void DecodeSamples(byte[] source, SegySampleFormat format, bool bigEndian, float[] samples, int count)
    {
        // samples must hold at least count values. Codes with no case here give NaN.
        for (var i = 0; i < count; i++)
            samples[i] = format switch
            {
                SegySampleFormat.IbmFloat32  => IbmToSingle(ReadUInt32(source, i * 4, bigEndian)),
                SegySampleFormat.IeeeFloat32 => BitConverter.Int32BitsToSingle((int) ReadUInt32(source, i * 4, bigEndian)),
                SegySampleFormat.Int32       => bigEndian
                                    ? BinaryPrimitives.ReadInt32BigEndian(source.AsSpan(i * 4))
                                    : BinaryPrimitives.ReadInt32LittleEndian(source.AsSpan(i * 4)),
                SegySampleFormat.Int16       => bigEndian
                                    ? BinaryPrimitives.ReadInt16BigEndian(source.AsSpan(i * 2))
                                    : BinaryPrimitives.ReadInt16LittleEndian(source.AsSpan(i * 2)),
                SegySampleFormat.Int8        => unchecked((sbyte) source[i]),
                _ => float.NaN
            };
    }

    /// <summary>
    /// Converts a 32-bit IBM floating point word. A zero fraction is zero.
    /// </summary>
    internal static float IbmToSingle(uint ibm)
    {
        var fraction = ibm & 0xFFFFFFu;

        if (fraction == 0)
            return 0f;

        var sign     = (ibm & 0x80000000u) != 0 ? -1.0 : 1.0;
        // The exponent is excess-64 and counts powers of 16, not 2.
        var exponent = (int) ((ibm >> 24) & 0x7F) - 64;

        // Example: 0x41100000 has fraction 0x100000, so 1/16, and exponent 65 - 64 = 1, so 1/16 *
        // 16 = 1.0.
        return (float) (sign * fraction / 16777216.0 * Math.Pow(16.0, exponent));
    }

    internal static int BytesPerSample(SegySampleFormat format) => format switch
    {
        SegySampleFormat.Int16 => 2,
        SegySampleFormat.Int8  => 1,
        _                      => 4
    };

    private static bool IsSupported(int code) => Enum.IsDefined(typeof(SegySampleFormat), code);

    /// <summary>
    /// The textual header is read as ASCII when it starts with 'C', and as EBCDIC
    /// (code page 37) otherwise.
    /// </summary>
    private static string DecodeTextualHeader(byte[] bytes)
    {
        if (bytes[0] == (byte) 'C')
            return Encoding.ASCII.GetString(bytes);

        // Code page 37 is not available on .NET until the code pages provider is registered.
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

        return Encoding.GetEncoding(37).GetString(bytes);
    }

    private long TraceOffset(int trace)
    {
        // Guards every trace read, so a bad index fails before any seek.
        if (trace < 0 || trace >= TraceCount)
            throw new ArgumentOutOfRangeException(nameof(trace), trace, $"The file has {TraceCount} traces.");

        // The multiplication is done in long because trace * TraceBytes overflows int past about 2
        // GB.
        return FirstTraceOffset + (long) trace * TraceBytes;
    }

    private byte[] ReadExactly(long offset, int count)
    {
        var buffer = new byte[count];
        Read(offset, buffer);
        return buffer;
    }

    private void Read(long offset, byte[] buffer)
    {
        m_stream.Seek(offset, SeekOrigin.Begin);
        // A file cut short throws here instead of returning a partly filled buffer.
        m_stream.ReadExactly(buffer);
    }

    /// <summary>
    /// Positions are 1-based within the buffer, as the standard numbers header bytes: 25 means the
    /// binary header's bytes 25-26, file bytes 3225-3226.
    /// </summary>
    private static short ReadInt16(byte[] bytes, int position, bool bigEndian)
        => bigEndian
            ? BinaryPrimitives.ReadInt16BigEndian(bytes.AsSpan(position - 1))
            : BinaryPrimitives.ReadInt16LittleEndian(bytes.AsSpan(position - 1));

    private static int ReadInt32(byte[] bytes, int position, bool bigEndian)
        => bigEndian
            ? BinaryPrimitives.ReadInt32BigEndian(bytes.AsSpan(position - 1))
            : BinaryPrimitives.ReadInt32LittleEndian(bytes.AsSpan(position - 1));

    /// <summary>
    /// Unlike ReadInt16 and ReadInt32, this takes a 0-based index into the sample buffer.
    /// </summary>
    private static uint ReadUInt32(byte[] bytes, int index, bool bigEndian)
        => bigEndian
            ? BinaryPrimitives.ReadUInt32BigEndian(bytes.AsSpan(index))
            : BinaryPrimitives.ReadUInt32LittleEndian(bytes.AsSpan(index));
}
