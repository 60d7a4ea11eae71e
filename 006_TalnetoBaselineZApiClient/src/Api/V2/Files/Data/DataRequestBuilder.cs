using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
namespace Talneto.BaselineZ.ApiClient.Api.V2.Files.Data {
    /// <summary>
    /// Builds and executes requests for operations under \api\v2\files\data
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class DataRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Gets an item from the Talneto.BaselineZ.ApiClient.api.v2.files.data.item collection
        /// </summary>
        /// <param name="position">Project Identifier.</param>
        /// <returns>A <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Data.Item.WithProjectItemRequestBuilder"/></returns>
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Data.Item.WithProjectItemRequestBuilder this[string position] { get {
            // The dictionary is copied so that adding the project never changes this builder's own
            // PathParameters, which other indexer calls reuse.
            var urlTplParams = new Dictionary<string, object>(PathParameters);
            // Add throws if a "project" key is already present in the inherited parameters. The
            // value is placed into the {project} segment of the child's template.
            urlTplParams.Add("project", position);
            return new global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Data.Item.WithProjectItemRequestBuilder(urlTplParams, RequestAdapter);
        } }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Data.DataRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public DataRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/files/data", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Data.DataRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public DataRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/files/data", rawUrl) {
        }
    }
}
