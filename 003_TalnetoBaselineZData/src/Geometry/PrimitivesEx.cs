namespace Talneto.BaselineZ.Data.Geometry;

public static class PrimitivesEx
{
    /// <summary>
    /// A point is valid when it exists and every coordinate is a finite number.
    /// </summary>
    public static bool IsValid(this double3T value)
    {
        return value != null && double.IsFinite(value.X) && double.IsFinite(value.Y) && double.IsFinite(value.Z);
    }

    public static bool IsValid(this float3T value)
    {
        return value != null && float.IsFinite(value.X) && float.IsFinite(value.Y) && float.IsFinite(value.Z);
    }
}
