/*
 * Stores a volume as one ushort array per slice and supplies the voxel lookup for CTScanDto. It
 * adds a centre point and a replicate flag to the base settings, and it extends equality and
 * hashing with them.
 */
using System;

namespace Talneto.BaselineZ.Cores.UI.Dtos;

public sealed class DicomDto : CTScanDto,
    IEquatable<DicomDto>
{
    private const string m_fileExtension = ".dcm";
    
    public ushort[][] VoxelData { get; set; }
    public int CenterX { get; set; } = 256;
    public int CenterY { get; set; } = 256;
    public bool ReplicateInput { get; set; } = true;
    /// <summary>
    /// True when at least one slice array is present, even if that slice is empty.
    /// </summary>
    public override bool HasValues => (VoxelData != null && VoxelData.Length > 0 );
    
    public DicomDto()
    {
        FileFilter = m_fileExtension;
    }

    /// <summary>
    /// Copies CenterX and CenterY on top of the base copy. VoxelData starts null and ReplicateInput
    /// starts true, and FileFilter comes from the source rather than ".dcm".
    /// </summary>
    public DicomDto(DicomDto source) : base(source)
    {
        CenterX = source.CenterX;
        CenterY = source.CenterY;
    }

    /// <summary>
    /// Each slice is flattened with j varying fastest. With NJ = 512, i = 2 and j = 3, the index is
    /// 2 * 512 + 3 = 1027.
    /// </summary>
    public override ushort GetValue(int i, int j, int k)
    {
        int index = i * NJ + j;
        return VoxelData[k][index];
    }
    
    public override bool Equals(object obj)
    {        
        if (obj is null) { return false; }        
        if (ReferenceEquals(this, obj)) { return true; }        
        if (obj.GetType() != GetType()) { return false; }        
        return Equals((DicomDto)obj);
    }
    
    public bool Equals(DicomDto other)
    {
        if (other is null) { return false; }
        if (ReferenceEquals(this, other)) { return true; }
        if (!base.Equals(other)) { return false; }
        if (CenterX != other.CenterX) { return false; }
        if (CenterY != other.CenterY) { return false; }
        // VoxelData is compared by reference, so copies holding identical samples are unequal.
        if (!Equals(VoxelData, other.VoxelData)) { return false; }
        return ReplicateInput == other.ReplicateInput;
    }

    public override int GetHashCode() => HashCode.Combine(base.GetHashCode(), CenterX, CenterY, VoxelData, ReplicateInput);
}
