using Talneto.BaselineZ.ApiClient.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
#pragma warning disable CS0618
namespace Talneto.BaselineZ.ApiClient.Api.V2.Accounts.Item {
    /// <summary>
    /// Builds and executes requests for operations under \api\v2\accounts\{id}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class AccountsItemRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// The avatar property
        /// </summary>
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Accounts.Item.Avatar.AvatarRequestBuilder Avatar
        {
            get => new global::Talneto.BaselineZ.ApiClient.Api.V2.Accounts.Item.Avatar.AvatarRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The picture property
        /// </summary>
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Accounts.Item.Picture.PictureRequestBuilder Picture
        {
            get => new global::Talneto.BaselineZ.ApiClient.Api.V2.Accounts.Item.Picture.PictureRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Accounts.Item.AccountsItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public AccountsItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/accounts/{id}", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Accounts.Item.AccountsItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public AccountsItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/accounts/{id}", rawUrl)
        {
        }
        /// <summary>
        /// Delete the account.
        /// </summary>
        /// <returns>A <see cref="global::System.IO.Stream"/></returns>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
        #nullable enable
        public async Task<global::System.IO.Stream?> DeleteAsync(Action<RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            #nullable restore
#else
        public async Task<global::System.IO.Stream> DeleteAsync(Action<RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default)
        {
#endif
            var requestInfo = ToDeleteRequestInformation(requestConfiguration);
            return await RequestAdapter.SendPrimitiveAsync<global::System.IO.Stream>(requestInfo, default, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Retrieve a user by its identifier.
        /// </summary>
        /// <returns>A <see cref="global::Talneto.BaselineZ.ApiClient.Models.UserModel"/></returns>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
        #nullable enable
        public async Task<global::Talneto.BaselineZ.ApiClient.Models.UserModel?> GetAsync(Action<RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            #nullable restore
#else
        public async Task<global::Talneto.BaselineZ.ApiClient.Models.UserModel> GetAsync(Action<RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default)
        {
#endif
            var requestInfo = ToGetRequestInformation(requestConfiguration);
            return await RequestAdapter.SendAsync<global::Talneto.BaselineZ.ApiClient.Models.UserModel>(requestInfo, global::Talneto.BaselineZ.ApiClient.Models.UserModel.CreateFromDiscriminatorValue, default, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Updates a user identified by its identifier.
        /// </summary>
        /// <returns>A <see cref="global::Talneto.BaselineZ.ApiClient.Models.AccountModel"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
        #nullable enable
        public async Task<global::Talneto.BaselineZ.ApiClient.Models.AccountModel?> PostAsync(global::Talneto.BaselineZ.ApiClient.Models.UpdateAccountModel body, Action<RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            #nullable restore
#else
        public async Task<global::Talneto.BaselineZ.ApiClient.Models.AccountModel> PostAsync(global::Talneto.BaselineZ.ApiClient.Models.UpdateAccountModel body, Action<RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default)
        {
#endif
            _ = body ?? throw new ArgumentNullException(nameof(body));
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>>
            {
                { "400", global::Talneto.BaselineZ.ApiClient.Models.ValidationProblemDetails.CreateFromDiscriminatorValue },
            };
            return await RequestAdapter.SendAsync<global::Talneto.BaselineZ.ApiClient.Models.AccountModel>(requestInfo, global::Talneto.BaselineZ.ApiClient.Models.AccountModel.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Delete the account.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public RequestInformation ToDeleteRequestInformation(Action<RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default)
        {
            #nullable restore
#else
        public RequestInformation ToDeleteRequestInformation(Action<RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>> requestConfiguration = default)
        {
#endif
            var requestInfo = new RequestInformation(Method.DELETE, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            return requestInfo;
        }
        /// <summary>
        /// Retrieve a user by its identifier.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default)
        {
            #nullable restore
#else
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>> requestConfiguration = default)
        {
#endif
            var requestInfo = new RequestInformation(Method.GET, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>
        /// Updates a user identified by its identifier.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public RequestInformation ToPostRequestInformation(global::Talneto.BaselineZ.ApiClient.Models.UpdateAccountModel body, Action<RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default)
        {
            #nullable restore
#else
        public RequestInformation ToPostRequestInformation(global::Talneto.BaselineZ.ApiClient.Models.UpdateAccountModel body, Action<RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>> requestConfiguration = default)
        {
#endif
            _ = body ?? throw new ArgumentNullException(nameof(body));
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Accounts.Item.AccountsItemRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public AccountsItemRequestBuilder WithUrl(string rawUrl)
        {
            return new AccountsItemRequestBuilder(rawUrl, RequestAdapter);
        }
    }
}
#pragma warning restore CS0618
