using Talneto.BaselineZ.ApiClient.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.IO;
using System.Threading.Tasks;
using System.Threading;
namespace Talneto.BaselineZ.ApiClient.Api.V2.Files.Folder.Item.Item {
    /// <summary>
    /// Builds and executes requests for operations under \api\v2\files\folder\{project}\{filePath}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class WithFilePathItemRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Folder.Item.Item.WithFilePathItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithFilePathItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/files/folder/{project}/{filePath}", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Folder.Item.Item.WithFilePathItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithFilePathItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/files/folder/{project}/{filePath}", rawUrl) {
        }
        /// <summary>
        /// Deletes a file
        /// </summary>
        /// <returns>The <see cref="Stream"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 400 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 401 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 403 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 404 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 409 status code</exception>
        public async Task<Stream> DeleteAsync(Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default) {
#pragma warning disable CS0618
            // The request carries no body and sets no Accept header, so nothing beyond the path
            // parameters and the caller's configuration shapes it.
            var requestInfo = ToDeleteRequestInformation(requestConfiguration);
            // The response body comes back as a raw stream, and the caller owns it and should
            // dispose it. No error mapping is passed, so any error status reaches the caller as
            // whatever the adapter raises by default.
            return await this.RequestAdapter.SendPrimitiveAsync<Stream>(requestInfo, default, cancellationToken).ConfigureAwait(false);
#pragma warning restore CS0618
        }
        /// <summary>
        /// Gets a file
        /// </summary>
        /// <returns>The <see cref="Stream"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 400 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 401 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 403 status code</exception>
        public async Task<Stream> GetAsync(Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default) {
#pragma warning disable CS0618
            // This request asks for no particular content type, so the server picks the format of
            // the returned bytes.
            var requestInfo = ToGetRequestInformation(requestConfiguration);
            // The file content is returned unparsed as a stream. The caller must read and dispose
            // it, and reading after cancellation depends on the adapter's stream.
            return await this.RequestAdapter.SendPrimitiveAsync<Stream>(requestInfo, default, cancellationToken).ConfigureAwait(false);
#pragma warning restore CS0618
        }
        /// <summary>
        /// Head of a file
        /// </summary>
        /// <returns>The <see cref="Stream"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 400 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 401 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 403 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 404 status code</exception>
        public async Task<Stream> HeadAsync(Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default) {
#pragma warning disable CS0618
            var requestInfo = ToHeadRequestInformation(requestConfiguration);
            return await this.RequestAdapter.SendPrimitiveAsync<Stream>(requestInfo, default, cancellationToken).ConfigureAwait(false);
#pragma warning restore CS0618
        }
        /// <summary>
        /// Updates metadata of a specific file.
        /// </summary>
        /// <returns>A <see cref="ProjectFileModel"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 400 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 401 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 403 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 404 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 409 status code</exception>
        public async Task<ProjectFileModel?> PatchAsync(string body, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default) {
#pragma warning disable CS0618
            // An empty string is rejected here just like null, so callers must always send some
            // metadata text. The same check is repeated in ToPatchRequestInformation, so a request
            // built directly fails the same way.
            if (string.IsNullOrEmpty(body)) throw new ArgumentNullException(nameof(body));
            // Validation comes before building, so no request information is created for a
            // rejected body.
            var requestInfo = ToPatchRequestInformation(body, requestConfiguration);
            // The response is parsed as a single ProjectFileModel. A response with no content
            // yields null, which is why the result type is nullable.
            return await this.RequestAdapter.SendAsync<ProjectFileModel>(requestInfo, global::Talneto.BaselineZ.ApiClient.Models.ProjectFileModel.CreateFromDiscriminatorValue, default, cancellationToken).ConfigureAwait(false);
#pragma warning restore CS0618
        }
        /// <summary>
        /// Uploads a new file
        /// </summary>
        /// <returns>A <see cref="ProjectFileModel"/></returns>
        /// <param name="body">Binary request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 400 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 401 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 403 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 404 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 409 status code</exception>
        public async Task<ProjectFileModel?> PostAsync(Stream body, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default) {
#pragma warning disable CS0618
            // Only null is rejected. A stream with zero length passes and is uploaded as an empty
            // file body.
            if (body == null) throw new ArgumentNullException(nameof(body));
            // The stream is attached, not copied, so it must stay open and readable until the
            // awaited send completes.
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            return await this.RequestAdapter.SendAsync<ProjectFileModel>(requestInfo, global::Talneto.BaselineZ.ApiClient.Models.ProjectFileModel.CreateFromDiscriminatorValue, default, cancellationToken).ConfigureAwait(false);
#pragma warning restore CS0618
        }
        /// <summary>
        /// Deletes a file
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToDeleteRequestInformation(Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default) {
#pragma warning disable CS0618
            // Only the path parameters inherited from the parent builders fill the template, so
            // both project and filePath must be present or the URL will not expand fully.
            var requestInfo = new RequestInformation(Method.DELETE, UrlTemplate, PathParameters);
            // Caller configuration is applied after the method and URL are fixed, so it can add
            // headers, options or query values but cannot change the verb.
            requestInfo.Configure(requestConfiguration);
            return requestInfo;
#pragma warning restore CS0618
        }
        /// <summary>
        /// Gets a file
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default) {
#pragma warning disable CS0618
            var requestInfo = new RequestInformation(Method.GET, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            return requestInfo;
#pragma warning restore CS0618
        }
        /// <summary>
        /// Head of a file
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToHeadRequestInformation(Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default) {
#pragma warning disable CS0618
            var requestInfo = new RequestInformation(Method.HEAD, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            return requestInfo;
#pragma warning restore CS0618
        }
        /// <summary>
        /// Updates metadata of a specific file.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPatchRequestInformation(string body, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default) {
#pragma warning disable CS0618
            // This is the same empty-or-null rule as PatchAsync, enforced again for callers that
            // build the request without sending it.
            if (string.IsNullOrEmpty(body)) throw new ArgumentNullException(nameof(body));
            var requestInfo = new RequestInformation(Method.PATCH, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            // TryAdd leaves any Accept value already set by the configuration above in place,
            // because configuration runs first.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The string is serialized as a JSON scalar through the adapter's serializer, not sent
            // verbatim. Text that is already JSON is therefore quoted and escaped as a single
            // string value.
            requestInfo.SetContentFromScalar<string>(RequestAdapter, "application/json", body);
            return requestInfo;
#pragma warning restore CS0618
        }
        /// <summary>
        /// Uploads a new file
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">Binary request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPostRequestInformation(Stream body, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default) {
#pragma warning disable CS0618
            // This is the same null rule as PostAsync, so a request built directly also needs a
            // stream.
            if (body == null) throw new ArgumentNullException(nameof(body));
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            // JSON is requested because the server answers an upload with the file's metadata
            // model.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The stream goes out as raw octets with no multipart wrapping, so the file name
            // travels only in the filePath segment of the URL.
            requestInfo.SetStreamContent(body, "application/octet-stream");
            return requestInfo;
#pragma warning restore CS0618
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Folder.Item.Item.WithFilePathItemRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public WithFilePathItemRequestBuilder WithUrl(string rawUrl) {
            // The new builder keeps only the raw URL and the adapter. Path parameters such as
            // project and filePath held by this builder are not carried over.
            return new global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Folder.Item.Item.WithFilePathItemRequestBuilder(rawUrl, RequestAdapter);
        }
    }
}
