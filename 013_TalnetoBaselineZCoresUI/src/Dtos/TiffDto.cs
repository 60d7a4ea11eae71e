using System;

namespace Talneto.BaselineZ.Cores.UI.Dtos;

/// <summary>
/// CT volume read from a folder of TIFF slices, one ushort array per slice, cropped to the core.
/// </summary>
public sealed class TiffDto : CTScanDto, IEquatable<TiffDto>
{
    private const string m_fileExtension = ".tif";

    public ushort[][] VoxelData { get; set; }
    public bool ReplicateInput { get; set; }
    public override bool HasValues => (VoxelData != null && VoxelData.Length > 0);

    public TiffDto()
    {
        FileFilter = m_fileExtension;
    }

    /// <summary>
    /// Copies the settings of source (see CTScanDto), not its voxels.
    /// </summary>
    public TiffDto(TiffDto source) : base(source)
    {
        ReplicateInput = source.ReplicateInput;
    }

    public override ushort GetValue(int i, int j, int k)
    {
        // Each slice is stored with NJ values per i, as the TIFF import writes it.
        return VoxelData[k][i * NJ + j];
    }

    public override bool Equals(object obj) => obj is TiffDto other && Equals(other);

    public bool Equals(TiffDto other)
    {
        if (other is null) { return false; }
        if (ReferenceEquals(this, other)) { return true; }
        return base.Equals(other) && Equals(VoxelData, other.VoxelData) && ReplicateInput == other.ReplicateInput;
    }

    public override int GetHashCode() => HashCode.Combine(base.GetHashCode(), VoxelData, ReplicateInput);
}
