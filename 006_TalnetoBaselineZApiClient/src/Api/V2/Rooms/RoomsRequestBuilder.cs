#nullable enable
using System.Collections.Generic;
using Talneto.BaselineZ.ApiClient.Api.V2.Rooms.Item;
using Microsoft.Kiota.Abstractions;
namespace Talneto.BaselineZ.ApiClient.Api.V2.Rooms {
    /// <summary>
    /// Builds and executes requests for operations under \api\v2\rooms
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class RoomsRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Gets an item from the Talneto.BaselineZ.ApiClient.api.v2.rooms.item collection
        /// </summary>
        /// <param name="position">The parameters for the request to the API.</param>
        /// <returns>A <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Rooms.Item.WithProjectItemRequestBuilder"/></returns>
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Rooms.Item.WithProjectItemRequestBuilder this[string position] { get {
            // The copy keeps this builder's path parameters unchanged, so each project lookup
            // yields an independent child.
            var urlTplParams = new Dictionary<string, object>(PathParameters);
            // Add throws if "projectId" is already present, so this must be the rooms root and not
            // a builder that already holds a project id.
            urlTplParams.Add("projectId", position);
            // The child carries the project id that its presentations and states builders need to
            // fill their templates.
            return new global::Talneto.BaselineZ.ApiClient.Api.V2.Rooms.Item.WithProjectItemRequestBuilder(urlTplParams, RequestAdapter);
        } }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Rooms.RoomsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the url-template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public RoomsRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/rooms", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Rooms.RoomsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public RoomsRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base (requestAdapter, "{+baseurl}/api/v2/rooms", rawUrl) {
        }
    }
}
