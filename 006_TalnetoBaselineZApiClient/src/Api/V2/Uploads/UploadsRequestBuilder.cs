#nullable enable
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Talneto.BaselineZ.ApiClient.Api.V2.Uploads.Item;
using Talneto.BaselineZ.ApiClient.Models;
using Microsoft.Kiota.Abstractions;
using System.Threading;
namespace Talneto.BaselineZ.ApiClient.Api.V2.Uploads {
    /// <summary>
    /// Builds and executes requests for operations under \api\v2\uploads
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class UploadsRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Gets an item from the Talneto.BaselineZ.ApiClient.api.v2.uploads.item collection
        /// </summary>
        /// <param name="position">The parameters for the request to the API.</param>
        /// <returns>A <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Uploads.Item.UploadsItemRequestBuilder"/></returns>
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Uploads.Item.UploadsItemRequestBuilder this[string position] { get {
            // The copy keeps this builder's own path parameters untouched, so each indexer call
            // yields a child that does not see ids added for other items.
            var urlTplParams = new Dictionary<string, object>(PathParameters);
            // Add throws if "id" is already present, so this builder must not have been created
            // with an "id" path parameter.
            urlTplParams.Add("id", position);
            // The child shares this request adapter, so requests made through it use the same base
            // URL and serialization setup.
            return new global::Talneto.BaselineZ.ApiClient.Api.V2.Uploads.Item.UploadsItemRequestBuilder(urlTplParams, RequestAdapter);
        } }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Uploads.UploadsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the url-template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public UploadsRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/uploads", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Uploads.UploadsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public UploadsRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base (requestAdapter, "{+baseurl}/api/v2/uploads", rawUrl) {
        }
        /// <summary>
        /// Start a file upload.
        /// </summary>
        /// <param name="body">
        /// The request body
        /// </param>
        public async Task<global::Talneto.BaselineZ.ApiClient.Models.UploadModel?> PostAsync(global::Talneto.BaselineZ.ApiClient.Models.StartUploadModel body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // A null body is rejected here before any request is built, so a missing start model
            // fails fast rather than being sent as an empty request.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            // Building the request through the public To method keeps the sent request identical
            // to what callers see when they inspect it.
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // No error mapping is passed, so an error status from the start call is not turned
            // into a typed problem model here.
            return await RequestAdapter.SendAsync<global::Talneto.BaselineZ.ApiClient.Models.UploadModel>(requestInfo, global::Talneto.BaselineZ.ApiClient.Models.UploadModel.CreateFromDiscriminatorValue, null, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Start a file upload.
        /// </summary>
        /// <param name="body">
        /// The request body
        /// </param>
        /// <returns>A <see cref="RequestInformation"/></returns>
        public RequestInformation ToPostRequestInformation(global::Talneto.BaselineZ.ApiClient.Models.StartUploadModel body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default) {
            // Checked again because this method can be called on its own to build a request
            // without sending it.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // Configuration is applied before the Accept header, and TryAdd does not overwrite, so
            // an Accept header set by the caller is kept.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The start model is serialized as JSON using the serialization writer the adapter
            // provides.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Uploads.UploadsRequestBuilder"/></returns>
        public UploadsRequestBuilder WithUrl(string rawUrl) {
            // The raw URL replaces the template entirely, so path parameters held by this builder
            // are not carried over.
            return new UploadsRequestBuilder(rawUrl, RequestAdapter);
        }
    }
}
