using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;
using Talneto.BaselineZ.Client.Infrastructure.IO;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.Infrastructure.Http;

/// <summary>
/// Builds requests on an <see cref="HttpClient"/>; paths are relative to its BaseAddress.
/// </summary>
public static class HttpClientExtensions
{
    public static HttpRequest Get(this HttpClient client, string path) =>
        new(client, () => new HttpRequestMessage(HttpMethod.Get, path));

    /// <summary>
    /// Posts the body as JSON.
    /// </summary>
    public static HttpRequest Post<T>(this HttpClient client, string path, T body) =>
        new(client, () => new HttpRequestMessage(HttpMethod.Post, path)
        {
            Content = JsonContent.Create(body, options: HttpRequest.JsonOptions)
        });

    /// <summary>
    /// Posts the file's content as the request body, with its content type and file name.
    /// </summary>
    public static HttpRequest StreamFile(this HttpClient client, string path, IFile file) =>
        new(client, () =>
        {
            var content = new StreamContent(file.OpenRead());
            content.Headers.ContentType = new MediaTypeHeaderValue(file.Type ?? "application/octet-stream");
            content.Headers.ContentDisposition = new ContentDispositionHeaderValue("attachment") { FileName = file.Name };
            return new HttpRequestMessage(HttpMethod.Post, path) { Content = content };
        });
}

/// <summary>
/// A request whose answer comes back as a <see cref="Result"/>: a success status gives the JSON
/// body as the value; any other status, or a failed connection, gives a failed result.
/// </summary>
public sealed class HttpRequest
{
    internal static JsonSerializerOptions JsonOptions { get; } = new(JsonSerializerDefaults.Web);

    private readonly HttpClient m_client;
    private readonly Func<HttpRequestMessage> m_request;
    private Func<Result, string>? m_onError;

    internal HttpRequest(HttpClient client, Func<HttpRequestMessage> request)
    {
        m_client = client;
        m_request = request;
    }

    /// <summary>
    /// Replaces the message of a failed result.
    /// </summary>
    public HttpRequest OnError(Func<Result, string> message)
    {
        m_onError = message;
        return this;
    }

    public async Task<Result<T>> SendAsync<T>()
    {
        Result failure;
        try
        {
            using var response = await m_client.SendAsync(m_request());
            var body = await response.Content.ReadAsStringAsync();
            if (response.IsSuccessStatusCode)
            {
                return new Result<T>(string.IsNullOrWhiteSpace(body) ? default! : JsonSerializer.Deserialize<T>(body, JsonOptions)!);
            }

            failure = Failure(response, body);
        }
        catch (HttpRequestException e)
        {
            failure = Result.Error(e.Message, e.ToString());
        }

        if (m_onError is not null)
            failure = new Result(failure.StatusCode) { Message = m_onError(failure), Details = failure.Details };

        return new Result<T>(failure);
    }

    /// <summary>
    /// The value of <see cref="SendAsync{T}"/>; default when the request failed.
    /// </summary>
    public async Task<T?> ResultAsync<T>()
    {
        var result = await SendAsync<T>();
        return result.Failed ? default : result.Value;
    }

    /// <summary>
    /// The failed result of a response whose status is not a success: its status code, its reason
    /// phrase as the message and its body as the details.
    /// </summary>
    internal static Result Failure(HttpResponseMessage response, string body) =>
        new((int)response.StatusCode)
        {
            Message = response.ReasonPhrase ?? response.StatusCode.ToString(),
            Details = body
        };
}
