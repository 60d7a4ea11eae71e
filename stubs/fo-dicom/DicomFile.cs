// Stand-in for fo-dicom's DicomFile: reads a DICOM file (with its 128-byte preamble and "DICM", or a
// bare implicit VR dataset) in implicit or explicit VR little endian. Sequences are skipped; the
// top-level elements are kept.
using System.Buffers.Binary;
using System.Text;

namespace FellowOakDicom;

public sealed class DicomFile
{
    private const string ImplicitVrLittleEndian = "1.2.840.10008.1.2";
    private const string ExplicitVrLittleEndian = "1.2.840.10008.1.2.1";
    private const uint UndefinedLength = 0xFFFFFFFF;

    private DicomFile(DicomDataset dataset)
    {
        Dataset = dataset;
    }

    public DicomDataset Dataset { get; }

    public static DicomFile Open(string fileName)
    {
        var bytes = File.ReadAllBytes(fileName);
        var dataset = new DicomDataset();
        var position = 0;
        var explicitVr = false;

        if (bytes.Length >= 132 && Encoding.ASCII.GetString(bytes, 128, 4) == "DICM")
        {
            // The file meta information (group 0002) is always explicit VR little endian.
            position = 132;
            while (position + 4 <= bytes.Length && BinaryPrimitives.ReadUInt16LittleEndian(bytes.AsSpan(position)) == 0x0002)
            {
                ReadElement(bytes, ref position, true, dataset);
            }

            var transferSyntax = dataset.Contains(DicomTag.TransferSyntaxUID) ? dataset.GetString(DicomTag.TransferSyntaxUID) : ImplicitVrLittleEndian;
            explicitVr = transferSyntax switch
            {
                ImplicitVrLittleEndian => false,
                ExplicitVrLittleEndian => true,
                _ => throw new NotSupportedException($"{fileName}: the transfer syntax {transferSyntax} (compressed or big endian) is not read.")
            };
        }

        while (position < bytes.Length)
        {
            ReadElement(bytes, ref position, explicitVr, dataset);
        }

        return new DicomFile(dataset);
    }

    // Reads one element at position; with a dataset it is kept there, otherwise (inside a sequence)
    // only skipped.
    private static DicomTag ReadElement(byte[] bytes, ref int position, bool explicitVr, DicomDataset? dataset)
    {
        var span = bytes.AsSpan();
        var tag = new DicomTag(BinaryPrimitives.ReadUInt16LittleEndian(span[position..]), BinaryPrimitives.ReadUInt16LittleEndian(span[(position + 2)..]));
        position += 4;

        string? vr = null;
        uint length;
        // Item and delimitation tags (FFFE,xxxx) have no VR, whatever the transfer syntax.
        if (explicitVr && tag.Group != 0xFFFE)
        {
            vr = Encoding.ASCII.GetString(bytes, position, 2);
            if (vr is "OB" or "OD" or "OF" or "OL" or "OV" or "OW" or "SQ" or "SV" or "UC" or "UN" or "UR" or "UT" or "UV")
            {
                length = BinaryPrimitives.ReadUInt32LittleEndian(span[(position + 4)..]);
                position += 8;
            }
            else
            {
                length = BinaryPrimitives.ReadUInt16LittleEndian(span[(position + 2)..]);
                position += 4;
            }
        }
        else
        {
            length = BinaryPrimitives.ReadUInt32LittleEndian(span[position..]);
            position += 4;
        }

        if (length == UndefinedLength)
        {
            if (tag == DicomTag.PixelData)
            {
                throw new NotSupportedException("Encapsulated (compressed) pixel data is not read.");
            }

            // A sequence (or an item) of undefined length ends with its delimitation element.
            var end = tag == new DicomTag(0xFFFE, 0xE000) ? new DicomTag(0xFFFE, 0xE00D) : new DicomTag(0xFFFE, 0xE0DD);
            while (ReadElement(bytes, ref position, explicitVr, null) != end)
            {
            }

            return tag;
        }

        if (position + length > bytes.Length)
        {
            throw new EndOfStreamException($"The element {tag} runs past the end of the file.");
        }

        if (dataset is not null && vr != "SQ")
        {
            dataset.Add(tag, bytes.AsSpan(position, (int)length).ToArray());
        }

        position += (int)length;
        return tag;
    }
}
