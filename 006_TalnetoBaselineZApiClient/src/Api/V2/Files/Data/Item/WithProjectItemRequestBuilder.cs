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
namespace Talneto.BaselineZ.ApiClient.Api.V2.Files.Data.Item {
    /// <summary>
    /// Builds and executes requests for operations under \api\v2\files\data\{project}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class WithProjectItemRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Data.Item.WithProjectItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithProjectItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/files/data/{project}{?From*,Search*,Skip*,Take*,To*}", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Data.Item.WithProjectItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithProjectItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/files/data/{project}{?From*,Search*,Skip*,Take*,To*}", rawUrl) {
        }
        /// <summary>
        /// Returns a list of all available files for the specified project
        /// </summary>
        /// <returns>A <see cref="List&lt;ProjectFileModel&gt;"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 401 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 403 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 404 status code</exception>
        public async Task<List<global::Talneto.BaselineZ.ApiClient.Models.ProjectFileModel>?> GetAsync(Action<RequestConfiguration<WithProjectItemRequestBuilder.WithProjectItemRequestBuilderGetQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default) {
#pragma warning disable CS0618
            // Query parameters set through the configuration expand the optional From, Search,
            // Skip, Take and To parts of the template. Values left null are omitted from the URL.
            var requestInfo = ToGetRequestInformation(requestConfiguration);
            // The response must be a JSON array of ProjectFileModel. No error mapping is given, so
            // error statuses surface through the adapter's default handling.
            var collection = await this.RequestAdapter.SendCollectionAsync<global::Talneto.BaselineZ.ApiClient.Models.ProjectFileModel>(requestInfo, global::Talneto.BaselineZ.ApiClient.Models.ProjectFileModel.CreateFromDiscriminatorValue, default, cancellationToken).ConfigureAwait(false);
            // A null collection, which comes from an empty response, stays null rather than
            // becoming an empty list. Callers must check for both null and empty.
            return collection?.AsList();
#pragma warning restore CS0618
        }
        /// <summary>
        /// Returns a list of all available files for the specified project
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<WithProjectItemRequestBuilder.WithProjectItemRequestBuilderGetQueryParameters>> requestConfiguration = default) {
#pragma warning disable CS0618
            // The template carries the query part, so no separate query handling is needed here.
            // Configuration fills it from WithProjectItemRequestBuilderGetQueryParameters.
            var requestInfo = new RequestInformation(Method.GET, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            // TryAdd keeps any Accept header that the configuration already set.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
#pragma warning restore CS0618
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Data.Item.WithProjectItemRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public WithProjectItemRequestBuilder WithUrl(string rawUrl) {
            // Any project value and query parameters already set on this builder are dropped. Only
            // the raw URL is used.
            return new global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Data.Item.WithProjectItemRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Returns a list of all available files for the specified project
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class WithProjectItemRequestBuilderGetQueryParameters {
            /// <summary>
            /// The from
            /// </summary>
            public DateTimeOffset? From { get; set; }
#nullable enable
            /// <summary>
            /// Gets or sets api v2 files data project search.
            /// </summary>
            public string? Search { get; set; }
#nullable restore
            /// <summary>
            /// The skip
            /// </summary>
            public int? Skip { get; set; }
            /// <summary>
            /// The take
            /// </summary>
            public int? Take { get; set; }
            /// <summary>
            /// The to
            /// </summary>
            public DateTimeOffset? To { get; set; }
        }
    }
}
