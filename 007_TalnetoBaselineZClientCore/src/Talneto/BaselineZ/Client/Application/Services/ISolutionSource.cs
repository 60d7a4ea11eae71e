namespace Talneto.BaselineZ.Client.Application.Services;

/// <summary>
/// One kind of solution; the solution service answers through the open source of the highest
/// priority.
/// </summary>
public interface ISolutionSource : ISolutionService
{
    int Priority { get; }

    void Close();
}
