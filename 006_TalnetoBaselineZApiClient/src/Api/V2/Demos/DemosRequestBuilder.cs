using Talneto.BaselineZ.ApiClient.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
namespace Talneto.BaselineZ.ApiClient.Api.V2.Demos {
    /// <summary>
    /// Builds and executes requests for operations under \api\v2\demos
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class DemosRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Gets an item from the Talneto.BaselineZ.ApiClient.api.v2.demos.item collection
        /// </summary>
        /// <param name="position">Project identifier</param>
        /// <returns>A <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Demos.Item.WithProjectItemRequestBuilder"/></returns>
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Demos.Item.WithProjectItemRequestBuilder this[string position] { get {
            // Unlike the files builders, this one uses the key "ProjectId", matching the
            // {ProjectId} segment of the child template. A "project" key would not fill it.
            var urlTplParams = new Dictionary<string, object>(PathParameters);
            // A copy keeps this builder's parameters unchanged, and Add throws if ProjectId is
            // already present.
            urlTplParams.Add("ProjectId", position);
            return new global::Talneto.BaselineZ.ApiClient.Api.V2.Demos.Item.WithProjectItemRequestBuilder(urlTplParams, RequestAdapter);
        } }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Demos.DemosRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public DemosRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/demos", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Demos.DemosRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public DemosRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/demos", rawUrl) {
        }
        /// <summary>
        /// Returns all available demo projects
        /// </summary>
        /// <returns>A <see cref="List&lt;DemoProjectModel&gt;"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 401 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 403 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 404 status code</exception>
        public async Task<List<global::Talneto.BaselineZ.ApiClient.Models.DemoProjectModel>?> GetAsync(Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default) {
#pragma warning disable CS0618
            // No query parameters apply. The request uses only the base URL and configuration.
            var requestInfo = ToGetRequestInformation(requestConfiguration);
            // The body must be a JSON array of DemoProjectModel. No error mapping is supplied.
            var collection = await this.RequestAdapter.SendCollectionAsync<global::Talneto.BaselineZ.ApiClient.Models.DemoProjectModel>(requestInfo, global::Talneto.BaselineZ.ApiClient.Models.DemoProjectModel.CreateFromDiscriminatorValue, default, cancellationToken).ConfigureAwait(false);
            // An empty response yields null rather than an empty list.
            return collection?.AsList();
#pragma warning restore CS0618
        }
        /// <summary>
        /// Returns all available demo projects
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default) {
#pragma warning disable CS0618
            // The URL has no path variables beyond baseurl, so only the adapter's base URL is
            // needed.
            var requestInfo = new RequestInformation(Method.GET, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            // TryAdd does not override an Accept header set through the configuration.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
#pragma warning restore CS0618
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Demos.DemosRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public DemosRequestBuilder WithUrl(string rawUrl) {
            // Only the raw URL and the adapter are kept.
            return new global::Talneto.BaselineZ.ApiClient.Api.V2.Demos.DemosRequestBuilder(rawUrl, RequestAdapter);
        }
    }
}
