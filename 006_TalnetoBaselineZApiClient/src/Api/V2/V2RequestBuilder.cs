using Talneto.BaselineZ.ApiClient.Api.V2.Accounts;
using Talneto.BaselineZ.ApiClient.Api.V2.Config;
using Talneto.BaselineZ.ApiClient.Api.V2.Demos;
using Talneto.BaselineZ.ApiClient.Api.V2.Files;
using Talneto.BaselineZ.ApiClient.Api.V2.Rooms;
using Talneto.BaselineZ.ApiClient.Api.V2.Uploads;
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
#pragma warning disable CS0618
namespace Talneto.BaselineZ.ApiClient.Api.V2 {
    /// <summary>
    /// Builds and executes requests for operations under \api\v2
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class V2RequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// The accounts property
        /// </summary>
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Accounts.AccountsRequestBuilder Accounts
        {
            get => new global::Talneto.BaselineZ.ApiClient.Api.V2.Accounts.AccountsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The config property
        /// </summary>
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Config.ConfigRequestBuilder Config
        {
            get => new global::Talneto.BaselineZ.ApiClient.Api.V2.Config.ConfigRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The demos property
        /// </summary>
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Demos.DemosRequestBuilder Demos
        {
            get => new global::Talneto.BaselineZ.ApiClient.Api.V2.Demos.DemosRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The files property
        /// </summary>
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Files.FilesRequestBuilder Files
        {
            get => new global::Talneto.BaselineZ.ApiClient.Api.V2.Files.FilesRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The rooms property
        /// </summary>
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Rooms.RoomsRequestBuilder Rooms
        {
            get => new global::Talneto.BaselineZ.ApiClient.Api.V2.Rooms.RoomsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The uploads property
        /// </summary>
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Uploads.UploadsRequestBuilder Uploads
        {
            get => new global::Talneto.BaselineZ.ApiClient.Api.V2.Uploads.UploadsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.V2RequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public V2RequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.V2RequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public V2RequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2", rawUrl)
        {
        }
    }
}
#pragma warning restore CS0618
