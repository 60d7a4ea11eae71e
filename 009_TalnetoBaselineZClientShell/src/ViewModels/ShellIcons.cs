using System.Windows.Media;

namespace Talneto.BaselineZ.Client.Shell.ViewModels;

/// <summary>The shell's section icons, as frozen path geometries</summary>
/// <remarks>Portal, Repository and About are blank placeholders: their artwork is not part of the sources.</remarks>
internal static class ShellIcons
{
   public static Geometry Portal { get; } = Geometry.Empty;

   public static Geometry Repository { get; } = Geometry.Empty;

   public static Geometry About { get; } = Geometry.Empty;

   /// <summary>Parses path markup into a frozen geometry, so it can be shared across threads</summary>
   public static Geometry Frozen(string path)
   {
      Geometry geometry = Geometry.Parse(path);
      geometry.Freeze();
      return geometry;
   }
}
