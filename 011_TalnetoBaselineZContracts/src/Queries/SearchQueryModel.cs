/*
 * Adds a free-text Search string to the inherited paging and date filters.
 */
namespace Talneto.BaselineZ.Contracts.Queries;

public sealed class SearchQueryModel : QueryModel
{
    public string Search { get; set; }
}
