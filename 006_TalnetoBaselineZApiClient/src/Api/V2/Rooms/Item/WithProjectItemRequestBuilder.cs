using System.Collections.Generic;
using Talneto.BaselineZ.ApiClient.Api.V2.Rooms.Item.Presentations;
using Talneto.BaselineZ.ApiClient.Api.V2.Rooms.Item.States;
using Microsoft.Kiota.Abstractions;
namespace Talneto.BaselineZ.ApiClient.Api.V2.Rooms.Item {
    /// <summary>
    /// Builds and executes requests for operations under \api\v2\rooms\{projectId}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class WithProjectItemRequestBuilder : BaseRequestBuilder {
        /// <summary>The presentations property</summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "Kiota builds the Request Builder classes with this pattern")]
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Rooms.Item.Presentations.PresentationsRequestBuilder Presentations {
            // A new builder is made on every access; it shares this builder's path parameters,
            // including projectId.
            get => new global::Talneto.BaselineZ.ApiClient.Api.V2.Rooms.Item.Presentations.PresentationsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The states property</summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "Kiota builds the Request Builder classes with this pattern")]
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Rooms.Item.States.StatesRequestBuilder States {
            // A new builder is made on every access; its template expects the projectId already
            // held here.
            get => new global::Talneto.BaselineZ.ApiClient.Api.V2.Rooms.Item.States.StatesRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Rooms.Item.WithProjectItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the url-template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithProjectItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/rooms/{projectId}", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Rooms.Item.WithProjectItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithProjectItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base (requestAdapter, "{+baseurl}/api/v2/rooms/{projectId}", rawUrl) {
        }
    }
}
