namespace Talneto.BaselineZ.Client.Application.UnitSystem;

/// <summary>
/// Names of the property templates that the program itself asks for.
/// </summary>
public static class WellKnownTemplates
{
    public const string Depth = "Depth";
    public const string Diameter = "Diameter";
    public const string Distance = "Distance";
}
