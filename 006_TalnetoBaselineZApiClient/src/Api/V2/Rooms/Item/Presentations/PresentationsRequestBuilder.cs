using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
#pragma warning disable CS0618
namespace Talneto.BaselineZ.ApiClient.Api.V2.Rooms.Item.Presentations {
    /// <summary>
    /// Builds and executes requests for operations under \api\v2\rooms\{projectId}\presentations
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PresentationsRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Rooms.Item.Presentations.PresentationsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public PresentationsRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/rooms/{projectId}/presentations", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Rooms.Item.Presentations.PresentationsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public PresentationsRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/rooms/{projectId}/presentations", rawUrl)
        {
        }
    }
}
#pragma warning restore CS0618
