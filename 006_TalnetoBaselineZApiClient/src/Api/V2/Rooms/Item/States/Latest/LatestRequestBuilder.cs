#nullable enable
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Talneto.BaselineZ.ApiClient.Models;
using Microsoft.Kiota.Abstractions;
using System.Threading;
namespace Talneto.BaselineZ.ApiClient.Api.V2.Rooms.Item.States.Latest {
    /// <summary>
    /// Builds and executes requests for operations under \api\v2\rooms\{projectId}\states\latest
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class LatestRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Rooms.Item.States.Latest.LatestRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the url-template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public LatestRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/rooms/{projectId}/states/latest", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Rooms.Item.States.Latest.LatestRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public LatestRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base (requestAdapter, "{+baseurl}/api/v2/rooms/{projectId}/states/latest", rawUrl) {
        }
        /// <summary>
        /// Gets latest state of project identified by its ID.
        /// </summary>
        public async Task<global::Talneto.BaselineZ.ApiClient.Models.RoomStateModel?> GetAsync(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // No error mapping is passed, so an error status is not turned into a typed problem
            // model here.
            var requestInfo = ToGetRequestInformation(requestConfiguration);
            return await RequestAdapter.SendAsync<global::Talneto.BaselineZ.ApiClient.Models.RoomStateModel>(requestInfo, global::Talneto.BaselineZ.ApiClient.Models.RoomStateModel.CreateFromDiscriminatorValue, null, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Gets latest state of project identified by its ID.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default) {
            // The template has no query part, so any query parameters set through configuration
            // are not expanded into the URL.
            var requestInfo = new RequestInformation(Method.GET, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Rooms.Item.States.Latest.LatestRequestBuilder"/></returns>
        public LatestRequestBuilder WithUrl(string rawUrl) {
            // The raw URL replaces the template, so it must already hold the project id.
            return new LatestRequestBuilder(rawUrl, RequestAdapter);
        }
    }
}
