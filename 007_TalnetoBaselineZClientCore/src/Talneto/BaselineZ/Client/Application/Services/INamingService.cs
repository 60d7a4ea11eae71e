using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Application.Services;

/// <summary>
/// Keeps the names of the models of one type apart.
/// </summary>
public interface INamingService
{
    /// <summary>
    /// True when no model of type T bears the name (case ignored).
    /// </summary>
    bool IsUnique<T>(string? name) where T : class, IModelBase;

    /// <summary>
    /// The name itself when unique, else the name with the first free number appended ("Cores 2").
    /// </summary>
    string SuggestName<T>(string name) where T : class, IModelBase;
}
