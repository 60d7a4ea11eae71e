/*
 * Maps each repository client call onto one HTTP request, sent with the client that the settings
 * give for that call's StorageMode, so each kind of request can use its own client. Read and Check
 * share one GET path that buffers the body and keeps its media type. Write and WriteMany wrap the
 * content bytes with their content type. Every failing status throws, except a 404 on HEAD, which
 * reports the object as absent.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Talneto.BaselineZ.Data.Repository;

namespace Talneto.BaselineZ.Client.Data.Repository.Net.Http
{
    /// <summary>
    /// The remote storage over HTTP: GET reads, HEAD tests, PUT writes one object with its content
    /// type, and POST of a multipart body writes many blobs, each section named by its hash.
    /// </summary>
    public sealed class RepositoryHttpClient : IRepositoryClient
    {
        /// <summary>
        /// Used both when a response has no Content-Type and when outgoing content has none, so a
        /// missing type never reaches either side as null.
        /// </summary>
        private const string DefaultContentType = "application/octet-stream";
        private readonly IRemoteStorageSettings m_settings;

        public RepositoryHttpClient(IRemoteStorageSettings settings)
        {
            m_settings = settings;
        }

        public async Task<bool> ExistsAsync(Uri uri)
        {
            using var request = new HttpRequestMessage(HttpMethod.Head, uri);
            using var response = await m_settings.GetClient(StorageMode.Head).SendAsync(request);
            // Only 404 means "absent"; any other failure, such as 403 or 500, throws from
            // EnsureSuccessStatusCode instead of returning false.
            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return false;
            }
            response.EnsureSuccessStatusCode();
            return true;
        }

        public Task<RepositoryContent> ReadAsync(Uri uri)
        {
            return GetAsync(uri, StorageMode.Read);
        }

        public Task<RepositoryContent> CheckAsync(Uri uri)
        {
            // Same GET as ReadAsync; only the client picked for StorageMode.Check differs.
            return GetAsync(uri, StorageMode.Check);
        }

        public async Task WriteAsync(Uri uri, RepositoryContent content, CancellationToken token = default)
        {
            using var body = ToHttpContent(content);
            using var response = await m_settings.GetClient(StorageMode.Write).PutAsync(uri, body, token);
            response.EnsureSuccessStatusCode();
        }

        public async Task WriteManyAsync(Uri uri, IEnumerable<(HashUnion hash, RepositoryContent content)> blobs, CancellationToken token = default)
        {
            using var body = new MultipartFormDataContent();
            // The blobs are enumerated here, before any request is sent, so the whole set is in
            // the body before the POST starts.
            foreach ((var hash, var content) in blobs)
            {
                var name = hash.ToHashString();
                // The hash string is used as both the part name and the file name, so each section
                // names its blob.
                body.Add(ToHttpContent(content), name, name);
            }
            using var response = await m_settings.GetClient(StorageMode.Write).PostAsync(uri, body, token);
            response.EnsureSuccessStatusCode();
        }

        private async Task<RepositoryContent> GetAsync(Uri uri, StorageMode mode)
        {
            using var response = await m_settings.GetClient(mode).GetAsync(uri);
            response.EnsureSuccessStatusCode();
            var data = await response.Content.ReadAsByteArrayAsync();
            // Only the bare media type is kept, so "text/plain; charset=utf-8" becomes
            // "text/plain".
            return new RepositoryContent(response.Content.Headers.ContentType?.MediaType ?? DefaultContentType, data);
        }

        private static HttpContent ToHttpContent(RepositoryContent content)
        {
            var result = new ByteArrayContent(content.Data);
            result.Headers.ContentType = new MediaTypeHeaderValue(content.ContentType ?? DefaultContentType);
            return result;
        }
    }
}
