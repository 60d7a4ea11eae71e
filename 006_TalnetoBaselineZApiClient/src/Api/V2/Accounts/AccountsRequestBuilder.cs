using Talneto.BaselineZ.ApiClient.Api.V2.Accounts.Avatar;
using Talneto.BaselineZ.ApiClient.Api.V2.Accounts.Email;
using Talneto.BaselineZ.ApiClient.Api.V2.Accounts.Item;
using Talneto.BaselineZ.ApiClient.Api.V2.Accounts.Me;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System.CodeDom.Compiler;
#pragma warning disable CS0618
namespace Talneto.BaselineZ.ApiClient.Api.V2.Accounts {
    /// <summary>
    /// Builds and executes requests for operations under \api\v2\accounts
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class AccountsRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// The avatar property
        /// </summary>
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Accounts.Avatar.AvatarRequestBuilder Avatar
        {
            // Children get the same path parameters and adapter, so a base URL set on the root
            // carries down to every nested route.
            get => new global::Talneto.BaselineZ.ApiClient.Api.V2.Accounts.Avatar.AvatarRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The email property
        /// </summary>
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Accounts.Email.EmailRequestBuilder Email
        {
            get => new global::Talneto.BaselineZ.ApiClient.Api.V2.Accounts.Email.EmailRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The me property
        /// </summary>
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Accounts.Me.MeRequestBuilder Me
        {
            // A fresh builder is created on every read, so holding on to one is as good as reading
            // the property again.
            get => new global::Talneto.BaselineZ.ApiClient.Api.V2.Accounts.Me.MeRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Gets an item from the Talneto.BaselineZ.ApiClient.api.v2.accounts.item collection
        /// </summary>
        /// <param name="position">Unique identifier of the item</param>
        /// <returns>A <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Accounts.Item.AccountsItemRequestBuilder"/></returns>
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Accounts.Item.AccountsItemRequestBuilder this[string position]
        {
            // Each access builds a new item builder and sends no request; the call happens only
            // when a method on the returned builder runs.
            get
            {
                // The parent's path parameters are copied so that adding "id" here never changes
                // this builder's own dictionary, and two indexer calls cannot collide on the same
                // key.
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                // The key must match the {id} placeholder in the item builder's URL template; a
                // different name would leave the segment unexpanded.
                urlTplParams.Add("id", position);
                return new global::Talneto.BaselineZ.ApiClient.Api.V2.Accounts.Item.AccountsItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Accounts.AccountsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public AccountsRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/accounts", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Accounts.AccountsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public AccountsRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/accounts", rawUrl)
        {
        }
    }
}
#pragma warning restore CS0618
