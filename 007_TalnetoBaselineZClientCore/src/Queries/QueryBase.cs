/*
 * Base class for queries that go over HTTP. Request and RequestMany run an action the caller
 * supplies against a client from the factory. They do so only when the connection has a User, and
 * they turn any exception into a traced error plus a default or empty result. BuildParams turns an
 * optional QueryModel into a URL query string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Contracts.Queries;
using Talneto.BaselineZ.Client.Data.Repository.Net;

namespace Talneto.BaselineZ.Client.Core.Queries;

internal abstract class QueryBase
{
    private readonly IConnection m_connection;
    private readonly IHttpClientFactory m_factory;

    protected QueryBase(IConnection connection, IHttpClientFactory factory)
    {
        m_connection = connection;
        m_factory = factory;
    }

    protected async Task<TResult> Request<TResult>(Func<HttpClient, Task<TResult>> action)
    {
        // When the connection has no User, no client is created and the caller gets default, which
        // is null for reference types.
        if (m_connection.User == null)
            return default;

        try
        {
            // An empty name asks IHttpClientFactory for its default client configuration.
            var client = m_factory.CreateClient("");
            return await action(client);
        }
        catch (Exception e)
        {
            // Errors are only traced, so callers cannot tell a failed call from an empty or
            // default response.
            System.Diagnostics.Trace.TraceError(e.ToString());
        }
        return default;
    }

    protected async Task<IEnumerable<TResult>> RequestMany<TResult>(Func<HttpClient, Task<List<TResult>>> action)
    {
        if (m_connection.User == null)
            return Enumerable.Empty<TResult>();

        try
        {
            var client = m_factory.CreateClient("");
            return await action(client);
        }
        catch (Exception e)
        {
            System.Diagnostics.Trace.TraceError(e.ToString());
        }
        return Enumerable.Empty<TResult>();
    }

    /// <summary>
    /// Tracing an example: Skip 10 and Take 20 with nothing else set gives "?skip=10&amp;take=20".
    /// A null model, or one with no values set, gives an empty string. Dates are converted to UTC
    /// and written in the sortable "s" pattern, with no offset.
    /// </summary>
    public static string BuildParams(QueryModel? parameters = null)
    {
        if (parameters == null)
            return string.Empty;

        var query = new Dictionary<string, string>();
        if (parameters.Skip.HasValue)
            query["skip"] = parameters.Skip.Value.ToString();
        if (parameters.Take.HasValue)
            query["take"] = parameters.Take.Value.ToString();

        if (parameters.From.HasValue)
            query["from"] = parameters.From.Value.ToUniversalTime().ToString("s");
        if (parameters.To.HasValue)
            query["to"] = parameters.To.Value.ToUniversalTime().ToString("s");

        // Only a SearchQueryModel carries search text. Blank or whitespace-only text is left out,
        // and the value is URL-encoded because it is free text.
        if (parameters is SearchQueryModel search && !string.IsNullOrWhiteSpace(search.Search))
            query["search"] = WebUtility.UrlEncode(search.Search);

        if (query.Count > 0)
            return '?' + string.Join("&", query.Select(kvp => kvp.Key + '=' + kvp.Value));

        return string.Empty;
    }
}
