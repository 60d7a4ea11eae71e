/*
 * Well simplification limits; Default is 500 stations, distance 5, 1000 log values.
 */
namespace Talneto.BaselineZ.Client.Core.Simplifiers;

public record WellSimplifierSettings(int MaxStations, int MaxStationDistance, int MaxLogValues)
{
    public static WellSimplifierSettings Default { get; } = new WellSimplifierSettings(500, 5, 1000);

    public int MaxStations { get; init; } = MaxStations;
    public int MaxStationDistance { get; init; } = MaxStationDistance;
    public int MaxLogValues { get; init; } = MaxLogValues;
}
