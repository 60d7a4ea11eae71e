/*
 * Checks and suggests names against every model of one type that the model query returns, ignoring
 * case.
 */
using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Application.Services;

internal sealed class NamingService(IModelQuery query) : INamingService
{
    public bool IsUnique<T>(string? name) where T : class, IModelBase =>
        !query.All<T>().Any(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));

    public string SuggestName<T>(string name) where T : class, IModelBase
    {
        var names = query.All<T>().Select(x => x.Name).ToHashSet(StringComparer.OrdinalIgnoreCase);
        var result = name;
        // Counting starts at 2 and the number is always appended to the original name: with
        // "Cores" and "Cores 2" taken, "Cores 3" comes back.
        for (var i = 2; names.Contains(result); i++)
            result = $"{name} {i}";

        return result;
    }
}
