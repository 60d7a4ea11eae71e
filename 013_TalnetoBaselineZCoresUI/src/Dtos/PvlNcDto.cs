using System;

namespace Talneto.BaselineZ.Cores.UI.Dtos;

/// <summary>
/// CT volume read from one PVL/NC binary file. The slices keep their full size (Njorg values per
/// row); StartI/StartJ with NI/NJ mark the core inside them.
/// </summary>
public sealed class PvlNcDto : CTScanDto, IEquatable<PvlNcDto>
{
    public ushort[][] VoxelData { get; set; }
    /// <summary>
    /// Row length of the slices as stored in the file.
    /// </summary>
    public int Njorg { get; set; }
    public int VoxelType { get; set; }
    public override bool HasValues => (VoxelData != null && VoxelData.Length > 0);

    public PvlNcDto()
    {
    }

    public PvlNcDto(PvlNcDto source) : base(source)
    {
        Njorg = source.Njorg;
        VoxelType = source.VoxelType;
    }

    public override ushort GetValue(int i, int j, int k)
    {
        return VoxelData[k][(StartI + i) * Njorg + StartJ + j];
    }

    public override bool Equals(object obj) => obj is PvlNcDto other && Equals(other);

    public bool Equals(PvlNcDto other)
    {
        if (other is null) { return false; }
        if (ReferenceEquals(this, other)) { return true; }
        return base.Equals(other) && Equals(VoxelData, other.VoxelData) && Njorg == other.Njorg && VoxelType == other.VoxelType;
    }

    public override int GetHashCode() => HashCode.Combine(base.GetHashCode(), VoxelData, Njorg, VoxelType);
}
