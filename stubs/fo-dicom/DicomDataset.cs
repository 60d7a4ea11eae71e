// Stand-in for fo-dicom's DicomDataset: the top-level elements of a DICOM file, each kept as the
// bytes of its value (little endian).
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;

namespace FellowOakDicom;

public sealed class DicomDataset
{
    private readonly Dictionary<DicomTag, byte[]> m_values = new();

    /// <summary>
    /// The value of a binary element (US, SS, UL, OW, OB ...) as an array of T.
    /// </summary>
    public T[] GetValues<T>(DicomTag tag)
        where T : struct
        => MemoryMarshal.Cast<byte, T>(GetBytes(tag)).ToArray();

    internal void Add(DicomTag tag, byte[] value) => m_values[tag] = value;

    internal bool Contains(DicomTag tag) => m_values.ContainsKey(tag);

    internal byte[] GetBytes(DicomTag tag)
        => m_values.TryGetValue(tag, out var value) ? value : throw new KeyNotFoundException($"The dataset has no element {tag}.");

    // A text element (UI, CS, DS, IS ...), its padding removed.
    internal string GetString(DicomTag tag) => Encoding.ASCII.GetString(GetBytes(tag)).TrimEnd('\0', ' ').Trim();

    // The values of a decimal or integer string element (DS, IS), separated by backslashes.
    internal double[] GetNumbers(DicomTag tag)
        => GetString(tag).Split('\\', StringSplitOptions.RemoveEmptyEntries)
            .Select(x => double.Parse(x, NumberStyles.Float, CultureInfo.InvariantCulture))
            .ToArray();
}
