// Stand-in for fo-dicom's DicomTag: a (group, element) pair; the tags the project names, and those
// the stand-in reads itself (internal).
namespace FellowOakDicom;

/// <summary>
/// A (group, element) pair compared by value; all tags but three are internal here, whereas
/// fo-dicom gives every one of them as a public field.
/// </summary>
public sealed record DicomTag(ushort Group, ushort Element)
{
    public static readonly DicomTag Rows = new(0x0028, 0x0010);
    public static readonly DicomTag Columns = new(0x0028, 0x0011);
    public static readonly DicomTag PixelData = new(0x7FE0, 0x0010);

    internal static readonly DicomTag TransferSyntaxUID = new(0x0002, 0x0010);
    internal static readonly DicomTag SamplesPerPixel = new(0x0028, 0x0002);
    internal static readonly DicomTag PhotometricInterpretation = new(0x0028, 0x0004);
    internal static readonly DicomTag PlanarConfiguration = new(0x0028, 0x0006);
    internal static readonly DicomTag BitsAllocated = new(0x0028, 0x0100);
    internal static readonly DicomTag PixelRepresentation = new(0x0028, 0x0103);
    internal static readonly DicomTag WindowCenter = new(0x0028, 0x1050);
    internal static readonly DicomTag WindowWidth = new(0x0028, 0x1051);
    internal static readonly DicomTag RescaleIntercept = new(0x0028, 0x1052);
    internal static readonly DicomTag RescaleSlope = new(0x0028, 0x1053);

    public override string ToString() => $"({Group:X4},{Element:X4})";
}
