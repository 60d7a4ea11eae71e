/*
 * Extension methods that narrow double-precision vectors and extents to the float-based Unity
 * geometry types used by the Unity processors.
 */
using Talneto.BaselineZ.Data.Geometry;
using UnityGeometry = Talneto.BaselineZ.Data.Geometry.Unity;

namespace Talneto.BaselineZ.Client.Core.Processing.Unity;

public static class UnityTransformations
{
  /// <summary>
  /// Each component goes through an explicit double-to-float cast, so a magnitude beyond float
  /// range becomes infinity.
  /// </summary>
  public static float2T ToFloat2T(this double2T v) =>
      new()
      {
        X = (float)v.X,
        Y = (float)v.Y
      };

  public static float3T ToFloat3T(this double3T v) =>
      new()
      {
        X = (float)v.X,
        Y = (float)v.Y,
        Z = (float)v.Z
      };

  public static float4T ToFloat4T(this double4T v) =>
      new()
      {
        X = (float)v.X,
        Y = (float)v.Y,
        Z = (float)v.Z,
        W = (float)v.W
      };

  public static UnityGeometry.ExtentT ToExtentT(this ExtentT extent)
  {
    // A null extent, or one whose Center fails IsValid, yields an extent with a null Center rather
    // than null, and Size and Rotation are not set.
    if(extent is null || !extent.Center.IsValid())
    {
      return new UnityGeometry.ExtentT()
      {
        Center = null
      };
    }

    return new UnityGeometry.ExtentT()
    {
      Center = extent.Center.ToFloat3T(),
      Size = extent.Size.ToFloat3T(),
      Rotation = extent.Rotation.ToFloat4T()
    };
  }
}
