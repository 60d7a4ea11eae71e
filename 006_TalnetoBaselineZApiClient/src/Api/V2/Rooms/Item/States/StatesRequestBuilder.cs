#nullable enable
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Talneto.BaselineZ.ApiClient.Api.V2.Rooms.Item.States.Item;
using Talneto.BaselineZ.ApiClient.Api.V2.Rooms.Item.States.Latest;
using Talneto.BaselineZ.ApiClient.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Threading;
namespace Talneto.BaselineZ.ApiClient.Api.V2.Rooms.Item.States {
    /// <summary>
    /// Builds and executes requests for operations under \api\v2\rooms\{projectId}\states
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class StatesRequestBuilder : BaseRequestBuilder {
        /// <summary>The latest property</summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "Kiota builds the Request Builder classes with this pattern")]
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Rooms.Item.States.Latest.LatestRequestBuilder Latest {
            // The latest builder reuses the same path parameters, so it targets the same project
            // as this builder.
            get => new global::Talneto.BaselineZ.ApiClient.Api.V2.Rooms.Item.States.Latest.LatestRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Gets an item from the Talneto.BaselineZ.ApiClient.api.v2.rooms.item.states.item collection
        /// </summary>
        /// <param name="position">The parameters for the request to the API.</param>
        /// <returns>A <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Rooms.Item.States.Item.WithStateItemRequestBuilder"/></returns>
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Rooms.Item.States.Item.WithStateItemRequestBuilder this[string position] { get {
            // Copying keeps projectId and leaves this builder unchanged while the state id is
            // added to the child.
            var urlTplParams = new Dictionary<string, object>(PathParameters);
            // Add throws if "stateId" is already present in the path parameters.
            urlTplParams.Add("stateId", position);
            return new global::Talneto.BaselineZ.ApiClient.Api.V2.Rooms.Item.States.Item.WithStateItemRequestBuilder(urlTplParams, RequestAdapter);
        } }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Rooms.Item.States.StatesRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the url-template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public StatesRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/rooms/{projectId}/states{?From*,Skip*,Take*,To*}", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Rooms.Item.States.StatesRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public StatesRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base (requestAdapter, "{+baseurl}/api/v2/rooms/{projectId}/states{?From*,Skip*,Take*,To*}", rawUrl) {
        }
        /// <summary>
        /// Gets all states from window (default 5 states once or ever if window is 0 or less).
        /// </summary>
        public async Task<List<global::Talneto.BaselineZ.ApiClient.Models.RoomStateModel>?> GetAsync(Action<RequestConfiguration<global::Talneto.BaselineZ.ApiClient.Api.V2.Rooms.Item.States.StatesRequestBuilder.StatesRequestBuilderGetQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // The query parameters From, Skip, Take and To are applied only through this
            // configuration; unset ones are left out of the URL.
            var requestInfo = ToGetRequestInformation(requestConfiguration);
            var collectionResult = await RequestAdapter.SendCollectionAsync<global::Talneto.BaselineZ.ApiClient.Models.RoomStateModel>(requestInfo, global::Talneto.BaselineZ.ApiClient.Models.RoomStateModel.CreateFromDiscriminatorValue, null, cancellationToken).ConfigureAwait(false);
            // A null collection result is passed through as null, not turned into an empty list.
            return collectionResult?.AsList();
        }
        /// <summary>
        /// Creates state in specified window (default 5 states once or ever if window is 0 or less).
        /// </summary>
        /// <param name="body">
        /// The request body
        /// </param>
        public async Task<global::Talneto.BaselineZ.ApiClient.Models.RoomStateModel?> PostAsync(global::Talneto.BaselineZ.ApiClient.Models.RoomStateModel body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // A null body is rejected before any request is built.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            // The POST uses the class template, so any query values the caller adds to path
            // parameters could also be expanded into the URL.
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // A 400 response is turned into validation problem details and a 402 into problem
            // details; other error codes get no typed model here.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", global::Talneto.BaselineZ.ApiClient.Models.ValidationProblemDetails.CreateFromDiscriminatorValue},
                {"402", global::Talneto.BaselineZ.ApiClient.Models.ProblemDetails.CreateFromDiscriminatorValue},
            };
            return await RequestAdapter.SendAsync<global::Talneto.BaselineZ.ApiClient.Models.RoomStateModel>(requestInfo, global::Talneto.BaselineZ.ApiClient.Models.RoomStateModel.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Gets all states from window (default 5 states once or ever if window is 0 or less).
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<global::Talneto.BaselineZ.ApiClient.Api.V2.Rooms.Item.States.StatesRequestBuilder.StatesRequestBuilderGetQueryParameters>>? requestConfiguration = default) {
            // The exploded template entries for From, Skip, Take and To let each set query value
            // appear as a named query parameter.
            var requestInfo = new RequestInformation(Method.GET, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>
        /// Creates state in specified window (default 5 states once or ever if window is 0 or less).
        /// </summary>
        /// <param name="body">
        /// The request body
        /// </param>
        /// <returns>A <see cref="RequestInformation"/></returns>
        public RequestInformation ToPostRequestInformation(global::Talneto.BaselineZ.ApiClient.Models.RoomStateModel body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default) {
            // Checked again because this method can be called on its own to build a request
            // without sending it.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The state model is serialized as JSON using the serialization writer the adapter
            // provides.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Rooms.Item.States.StatesRequestBuilder"/></returns>
        public StatesRequestBuilder WithUrl(string rawUrl) {
            // The raw URL replaces the template, so projectId and any window or paging values must
            // already be part of it.
            return new StatesRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Gets all states from window (default 5 states once or ever if window is 0 or less).
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
#pragma warning disable CS1591
        public class StatesRequestBuilderGetQueryParameters {
#pragma warning restore CS1591
            /// <summary>
            /// Start of the window in which to get the states (default DateTimeOffset.UtcNow).
            /// </summary>
            public DateTimeOffset? From { get; set; }
            /// <summary>
            /// Number of states to skip from start to right-away exclude them in the query.
            /// </summary>
            public int? Skip { get; set; }
            /// <summary>
            /// Number of states to take from result set.
            /// </summary>
            public int? Take { get; set; }
            /// <summary>
            /// End of the window in which to get the states (default DateTimeOffset.MaxValue).
            /// </summary>
            public DateTimeOffset? To { get; set; }
        }
    }
}
