using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
namespace Talneto.BaselineZ.ApiClient.Api.V2.Files.All {
    /// <summary>
    /// Builds and executes requests for operations under \api\v2\files\all
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class AllRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Gets an item from the Talneto.BaselineZ.ApiClient.api.v2.files.all.item collection
        /// </summary>
        /// <param name="position">Project Identifier.</param>
        /// <returns>A <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Files.All.Item.WithProjectItemRequestBuilder"/></returns>
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Files.All.Item.WithProjectItemRequestBuilder this[string position] { get {
            // The copy isolates each indexed child, so reading this indexer for several projects
            // does not mix their values.
            var urlTplParams = new Dictionary<string, object>(PathParameters);
            // Add throws on a duplicate "project" key inherited from a parent's parameters.
            urlTplParams.Add("project", position);
            return new global::Talneto.BaselineZ.ApiClient.Api.V2.Files.All.Item.WithProjectItemRequestBuilder(urlTplParams, RequestAdapter);
        } }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Files.All.AllRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public AllRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/files/all", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Files.All.AllRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public AllRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/files/all", rawUrl) {
        }
    }
}
