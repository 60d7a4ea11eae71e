/*
 * Core image record named by file, with required depth range, type and diameter.
 */
namespace Talneto.BaselineZ.Cores.Application.Domain;

public record CoreImage(string File) : CoreItem(File)
{
    public required double StartMD { get; init; }
    public required double EndMD { get; init; }
    public required string Type { get; init; }

    public required double Diameter { get; init; }
}
