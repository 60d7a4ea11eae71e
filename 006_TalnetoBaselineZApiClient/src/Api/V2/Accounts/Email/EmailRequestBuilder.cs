using Talneto.BaselineZ.ApiClient.Api.V2.Accounts.Email.Item;
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
using System.CodeDom.Compiler;
#pragma warning disable CS0618
namespace Talneto.BaselineZ.ApiClient.Api.V2.Accounts.Email {
    /// <summary>
    /// Builds and executes requests for operations under \api\v2\accounts\email
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class EmailRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Gets an item from the Talneto.BaselineZ.ApiClient.api.v2.accounts.email.item collection
        /// </summary>
        /// <param name="position">The email address of the user</param>
        /// <returns>A <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Accounts.Email.Item.WithEmailItemRequestBuilder"/></returns>
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Accounts.Email.Item.WithEmailItemRequestBuilder this[string position]
        {
            // Nothing is sent here; the request runs only when GetAsync is called on the returned
            // builder.
            get
            {
                // Copying keeps the "email" key out of this builder's own parameters, so it can be
                // indexed again with another address.
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                // The key must match the {email} placeholder in the item builder's URL template;
                // the address is expanded into one path segment there, so characters such as "@"
                // are encoded rather than left to split the path.
                urlTplParams.Add("email", position);
                return new global::Talneto.BaselineZ.ApiClient.Api.V2.Accounts.Email.Item.WithEmailItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Accounts.Email.EmailRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public EmailRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/accounts/email", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Accounts.Email.EmailRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public EmailRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/accounts/email", rawUrl)
        {
        }
    }
}
#pragma warning restore CS0618
