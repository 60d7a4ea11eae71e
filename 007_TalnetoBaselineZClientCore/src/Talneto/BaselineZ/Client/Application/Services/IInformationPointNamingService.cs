using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Application.Services;

/// <summary>
/// Suggests the name of a new information point on a target.
/// </summary>
public interface IInformationPointNamingService
{
    string? SuggestName(IModelBase? target);
}
