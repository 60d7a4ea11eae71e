using Talneto.BaselineZ.ApiClient.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Threading.Tasks;
using System.Threading;
namespace Talneto.BaselineZ.ApiClient.Api.V2.Demos.Item.Clone {
    /// <summary>
    /// Builds and executes requests for operations under \api\v2\demos\{ProjectId}\clone
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class CloneRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Demos.Item.Clone.CloneRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public CloneRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/demos/{ProjectId}/clone", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Demos.Item.Clone.CloneRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public CloneRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/demos/{ProjectId}/clone", rawUrl) {
        }
        /// <summary>
        /// Clone a demo project
        /// </summary>
        /// <returns>A <see cref="ProjectModel"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 400 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 401 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 403 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 404 status code</exception>
        public async Task<ProjectModel?> PostAsync(UpdateProjectModel body, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default) {
#pragma warning disable CS0618
            // A null model is rejected before any request is built, and the same check appears
            // again in ToPostRequestInformation.
            if (body == null) throw new ArgumentNullException(nameof(body));
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // Only status 400 is parsed into ValidationProblemDetails, so field-level validation
            // errors can be read from the thrown error. Other listed statuses use the adapter's
            // default handling.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>>
            {
                { "400", global::Talneto.BaselineZ.ApiClient.Models.ValidationProblemDetails.CreateFromDiscriminatorValue },
            };
            // The result is the newly created project as a ProjectModel, not the demo it was
            // cloned from. A body-less success response gives null.
            return await this.RequestAdapter.SendAsync<ProjectModel>(requestInfo, global::Talneto.BaselineZ.ApiClient.Models.ProjectModel.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
#pragma warning restore CS0618
        }
        /// <summary>
        /// Clone a demo project
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPostRequestInformation(UpdateProjectModel body, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default) {
#pragma warning disable CS0618
            // This is the same null rule for callers that only build the request.
            if (body == null) throw new ArgumentNullException(nameof(body));
            // ProjectId must already be in the inherited path parameters, placed there by the
            // demos indexer, for the clone URL to expand.
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The UpdateProjectModel is serialized as a JSON object through the adapter's
            // serializer and supplies the settings for the new project.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
#pragma warning restore CS0618
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Demos.Item.Clone.CloneRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public CloneRequestBuilder WithUrl(string rawUrl) {
            // The demo's ProjectId held by this builder is not carried into the new one.
            return new global::Talneto.BaselineZ.ApiClient.Api.V2.Demos.Item.Clone.CloneRequestBuilder(rawUrl, RequestAdapter);
        }
    }
}
