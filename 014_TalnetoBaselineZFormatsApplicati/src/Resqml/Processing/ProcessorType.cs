namespace Talneto.BaselineZ.Formats.Application.Resqml.Processing;

/// <summary>
/// The processor numbers stored in an entity's Processor field.
/// </summary>
internal static class ProcessorType
{
    public const int Resqml = 1;
}
