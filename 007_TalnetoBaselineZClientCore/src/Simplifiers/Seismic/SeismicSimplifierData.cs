/*
 * Records that carry a volume's crossline, inline and trace index bounds and spacings, plus a
 * trace-length factor and the sample type, into SeismicVolumeSimplifierService.
 */
using Talneto.BaselineZ.Data.Geometry;

namespace Talneto.BaselineZ.Client.Core.Simplifiers.Seismic;

public record SeismicIndex3D(int CrossLine, int InLine, int Trace);

public record SeismicLength(double CrossLine, double InLine, double Trace);

public record SeismicSimplifierData(
    string Name,
    SeismicIndex3D Start,
    SeismicIndex3D End,
    SeismicLength Length,
    double DomainFactor,
    DataType DataType);
