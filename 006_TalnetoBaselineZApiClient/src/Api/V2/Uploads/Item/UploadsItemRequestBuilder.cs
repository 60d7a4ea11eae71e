#nullable enable
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Talneto.BaselineZ.ApiClient.Models;
using Microsoft.Kiota.Abstractions;
using System.Threading;
namespace Talneto.BaselineZ.ApiClient.Api.V2.Uploads.Item {
    /// <summary>
    /// Builds and executes requests for operations under \api\v2\uploads\{id}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class UploadsItemRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Uploads.Item.UploadsItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the url-template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public UploadsItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/uploads/{id}?Offset={Offset}", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Uploads.Item.UploadsItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public UploadsItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base (requestAdapter, "{+baseurl}/api/v2/uploads/{id}?Offset={Offset}", rawUrl) {
        }
        /// <summary>
        /// Stops and removes active file upload, identified by its ID. Returns no-content code when sucessfull.
        /// </summary>
        public async Task<Stream?> DeleteAsync(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // The response body is read as a raw stream, which may be null when the server answers
            // with no content.
            var requestInfo = ToDeleteRequestInformation(requestConfiguration);
            // No error mapping is passed, so a failing cancel is not mapped to a typed problem
            // model here.
            return await RequestAdapter.SendPrimitiveAsync<Stream?>(requestInfo, default, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Stops and removes active file upload, identified by its ID. Returns no-content code when sucessfull.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        public RequestInformation ToDeleteRequestInformation(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default) {
            // An explicit template without the Offset query is used, so a delete never carries an
            // offset even though the class template has one.
            var requestInfo = new RequestInformation(Method.DELETE, "{+baseurl}/api/v2/uploads/{id}", PathParameters);
            requestInfo.Configure(requestConfiguration);
            return requestInfo;
        }
        /// <summary>
        /// Gets active file upload identified by its ID. Useful for getting an updated total size after incomplete upload.
        /// </summary>
        public async Task<global::Talneto.BaselineZ.ApiClient.Models.UploadModel?> GetAsync(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // Use this after an interrupted chunk upload to learn the size the server already
            // holds before sending the next chunk.
            var requestInfo = ToGetRequestInformation(requestConfiguration);
            return await RequestAdapter.SendAsync<global::Talneto.BaselineZ.ApiClient.Models.UploadModel>(requestInfo, global::Talneto.BaselineZ.ApiClient.Models.UploadModel.CreateFromDiscriminatorValue, null, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Gets active file upload identified by its ID. Useful for getting an updated total size after incomplete upload.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default) {
            // Like delete, this uses a template without Offset, so the item is fetched by id
            // alone.
            var requestInfo = new RequestInformation(Method.GET, "{+baseurl}/api/v2/uploads/{id}", PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>
        /// Uploads file chunk. Returns no-content when sucessfull, or offset when an error occured.
        /// </summary>
        /// <param name="body">
        /// The request body
        /// </param>
        public async Task<global::Talneto.BaselineZ.ApiClient.Models.UploadModel?> PatchAsync(Stream body, Action<RequestConfiguration<global::Talneto.BaselineZ.ApiClient.Api.V2.Uploads.Item.UploadsItemRequestBuilder.UploadsItemRequestBuilderPatchQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // A null stream is rejected up front; an empty stream is still sent as a zero-length
            // chunk.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            var requestInfo = ToPatchRequestInformation(body, requestConfiguration);
            // A null result is the normal case for a chunk the server accepted with no content; a
            // returned model carries the offset to resume from.
            return await RequestAdapter.SendAsync<global::Talneto.BaselineZ.ApiClient.Models.UploadModel>(requestInfo, global::Talneto.BaselineZ.ApiClient.Models.UploadModel.CreateFromDiscriminatorValue, null, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Uploads file chunk. Returns no-content when sucessfull, or offset when an error occured.
        /// </summary>
        /// <param name="body">
        /// The request body
        /// </param>
        /// <returns>A <see cref="RequestInformation"/></returns>
        public RequestInformation ToPatchRequestInformation(Stream body, Action<RequestConfiguration<global::Talneto.BaselineZ.ApiClient.Api.V2.Uploads.Item.UploadsItemRequestBuilder.UploadsItemRequestBuilderPatchQueryParameters>>? requestConfiguration = default) {
            _ = body ?? throw new ArgumentNullException(nameof(body));
            // Unlike get and delete, this uses the class template, so the Offset query parameter
            // is filled from the configured query parameters.
            var requestInfo = new RequestInformation(Method.PATCH, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The chunk is sent as raw octet-stream bytes and is not serialized.
            requestInfo.SetStreamContent(body, "application/octet-stream");
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Uploads.Item.UploadsItemRequestBuilder"/></returns>
        public UploadsItemRequestBuilder WithUrl(string rawUrl) {
            // The raw URL replaces the template, so id and Offset must already be part of it.
            return new UploadsItemRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Uploads file chunk. Returns no-content when sucessfull, or offset when an error occured.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
#pragma warning disable CS1591
        public class UploadsItemRequestBuilderPatchQueryParameters {
#pragma warning restore CS1591
            /// <summary>
            /// Current offset of the file upload.
            /// </summary>
            public long? Offset { get; set; }
        }
    }
}
