using Talneto.BaselineZ.Client.Infrastructure.Geometry;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Details;

/// <summary>
/// A row of a wellbore's path: a named point.
/// </summary>
public class StationViewModel
{
    public StationViewModel(string name, Point3D location)
    {
        Name = name;
        Location = location;
    }

    public string Name { get; }

    public Point3D Location { get; }

    public double X => Location.X;

    public double Y => Location.Y;

    public double Z => Location.Z;
}

/// <summary>
/// A row of a measured-depth path: the point with its direction and measured depth.
/// </summary>
public sealed class MDStationViewModel : StationViewModel
{
    public MDStationViewModel(string name, Point3D location, double azimuth, double inclination, double md)
        : base(name, location)
    {
        Azimuth = azimuth;
        Inclination = inclination;
        MD = md;
    }

    public double Azimuth { get; }

    public double Inclination { get; }

    public double MD { get; }
}
