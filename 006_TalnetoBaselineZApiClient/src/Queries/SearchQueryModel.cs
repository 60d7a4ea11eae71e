using Talneto.BaselineZ.Contracts.Queries;

namespace Talneto.BaselineZ.ApiClient.Queries;

/// <summary>
/// Models a query to search for items by name.
/// </summary>
public sealed class SearchQueryModel : QueryModel
{
    /// <summary>
    /// Null means no name filter is applied to the search.
    /// </summary>
    public string? Search { get; set; }
}
