#pragma warning disable CS0618
using Talneto.BaselineZ.ApiClient.Api.V2.Files.All;
using Talneto.BaselineZ.ApiClient.Api.V2.Files.Data;
using Talneto.BaselineZ.ApiClient.Api.V2.Files.Folder;
using Talneto.BaselineZ.ApiClient.Api.V2.Files.Project;
using Talneto.BaselineZ.ApiClient.Api.V2.Files.User;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System;
namespace Talneto.BaselineZ.ApiClient.Api.V2.Files {
    /// <summary>
    /// Builds and executes requests for operations under \api\v2\files
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class FilesRequestBuilder : BaseRequestBuilder
    {
        /// <summary>The all property</summary>
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Files.All.AllRequestBuilder All
        {
            // Each access creates a new builder that shares this builder's PathParameters
            // instance. Children copy it before adding keys, so it is not changed through them.
            get => new global::Talneto.BaselineZ.ApiClient.Api.V2.Files.All.AllRequestBuilder(this.PathParameters, RequestAdapter);
        }
        /// <summary>The data property</summary>
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Data.DataRequestBuilder Data
        {
            // This makes a new builder on each access and passes the same parameters and adapter.
            get => new global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Data.DataRequestBuilder(this.PathParameters, RequestAdapter);
        }
        /// <summary>The folder property</summary>
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Folder.FolderRequestBuilder Folder
        {
            // This makes a new builder on each access. The folder indexers add "project" and then
            // "filePath" to copies.
            get => new global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Folder.FolderRequestBuilder(this.PathParameters, RequestAdapter);
        }
        /// <summary>The project property</summary>
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Project.ProjectRequestBuilder Project
        {
            // This makes a new builder on each access. The project indexer adds "id" to a copy.
            get => new global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Project.ProjectRequestBuilder(this.PathParameters, RequestAdapter);
        }
        /// <summary>The user property</summary>
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Files.User.UserRequestBuilder User
        {
            // This makes a new builder on each access. The user indexer adds "file" to a copy.
            get => new global::Talneto.BaselineZ.ApiClient.Api.V2.Files.User.UserRequestBuilder(this.PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Files.FilesRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public FilesRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/files", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Files.FilesRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public FilesRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/files", rawUrl)
        {
        }
    }
}
namespace Talneto.BaselineZ.ApiClient.Api.V2.Files.User {
    /// <summary>
    /// Builds and executes requests for operations under \api\v2\files\user
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class UserRequestBuilder : BaseRequestBuilder
    {
        /// <summary>Gets an item from the Talneto.BaselineZ.ApiClient.api.v2.files.user.item collection</summary>
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Files.User.Item.WithFileItemRequestBuilder this[string position]
        {
            get
            {
                // Copy the inherited parameters so that adding the file segment never changes the
                // dictionary of the parent builder, which may be reused for other items.
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                // Dictionary.Add throws an ArgumentException if a "file" entry is already present,
                // so a parent built from parameters that already hold that key cannot index a
                // file.
                urlTplParams.Add("file", position);
                return new global::Talneto.BaselineZ.ApiClient.Api.V2.Files.User.Item.WithFileItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Files.User.UserRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public UserRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/files/user", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Files.User.UserRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public UserRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/files/user", rawUrl)
        {
        }
        /// <returns>A <see cref="global::System.IO.Stream"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async global::System.Threading.Tasks.Task<global::System.IO.Stream?> DeleteAsync(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            var requestInfo = ToDeleteRequestInformation(requestConfiguration);
            // No error mapping is given, so failing statuses are not mapped to any typed model
            // here.
            return await RequestAdapter.SendPrimitiveAsync<global::System.IO.Stream>(requestInfo, default, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Delete file
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToDeleteRequestInformation(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            // This DELETE has no file segment in its template, so it targets the user path as a
            // whole.
            var requestInfo = new RequestInformation(Method.DELETE, UrlTemplate, PathParameters);
            // Configure applies the caller's headers and options to the request before it is
            // returned.
            requestInfo.Configure(requestConfiguration);
            return requestInfo;
        }
        /// <returns>A <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Files.User.UserRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Files.User.UserRequestBuilder WithUrl(string rawUrl)
        {
            // The raw URL is used as given and the template is ignored. The new builder keeps no
            // path parameters from this one.
            return new global::Talneto.BaselineZ.ApiClient.Api.V2.Files.User.UserRequestBuilder(rawUrl, RequestAdapter);
        }
    }
}
namespace Talneto.BaselineZ.ApiClient.Api.V2.Files.User.Item {
    /// <summary>
    /// Builds and executes requests for operations under \api\v2\files\user\{file}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class WithFileItemRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Files.User.Item.WithFileItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithFileItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/files/user/{file}", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Files.User.Item.WithFileItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithFileItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/files/user/{file}", rawUrl)
        {
        }
        /// <returns>A <see cref="global::System.IO.Stream"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async global::System.Threading.Tasks.Task<global::System.IO.Stream?> DeleteAsync(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            var requestInfo = ToDeleteRequestInformation(requestConfiguration);
            // No error mapping is given, so failures get only the adapter's generic handling.
            return await RequestAdapter.SendPrimitiveAsync<global::System.IO.Stream>(requestInfo, default, cancellationToken).ConfigureAwait(false);
        }
        /// <returns>A <see cref="global::System.IO.Stream"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async global::System.Threading.Tasks.Task<global::System.IO.Stream?> GetAsync(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            var requestInfo = ToGetRequestInformation(requestConfiguration);
            // The body comes back as a raw stream with no Accept header set by this builder. The
            // caller disposes of it.
            return await RequestAdapter.SendPrimitiveAsync<global::System.IO.Stream>(requestInfo, default, cancellationToken).ConfigureAwait(false);
        }
        /// <returns>A <see cref="global::System.IO.Stream"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async global::System.Threading.Tasks.Task<global::System.IO.Stream?> HeadAsync(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            var requestInfo = ToHeadRequestInformation(requestConfiguration);
            // A HEAD response carries no body under HTTP, so existence is judged by the status.
            // The returned stream is not expected to hold content.
            return await RequestAdapter.SendPrimitiveAsync<global::System.IO.Stream>(requestInfo, default, cancellationToken).ConfigureAwait(false);
        }
        /// <returns>A <see cref="global::System.IO.Stream"/></returns>
        /// <param name="body">Binary request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async global::System.Threading.Tasks.Task<global::System.IO.Stream?> PostAsync(Stream body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // Reject a null body before any request is built, so nothing is sent without content.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            return await RequestAdapter.SendPrimitiveAsync<global::System.IO.Stream>(requestInfo, default, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Delete file
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToDeleteRequestInformation(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            // The file segment comes from the "file" path parameter added by the user indexer.
            var requestInfo = new RequestInformation(Method.DELETE, UrlTemplate, PathParameters);
            // The caller's configuration is applied last, as there are no defaults to override.
            requestInfo.Configure(requestConfiguration);
            return requestInfo;
        }
        /// <summary>
        /// Download file
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            // No Accept header is added, so the server chooses the content type of the download.
            var requestInfo = new RequestInformation(Method.GET, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            return requestInfo;
        }
        /// <summary>
        /// Check file existence
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToHeadRequestInformation(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            // HEAD uses the same URL as the download, so both address exactly the same file.
            var requestInfo = new RequestInformation(Method.HEAD, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            return requestInfo;
        }
        /// <summary>
        /// Upload file
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">Binary request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPostRequestInformation(Stream body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            // This check is repeated so that callers who build the request directly, without
            // PostAsync, get the same null guard.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            // POST to the same URL as the GET and DELETE calls, with the file segment taken from
            // the path parameters.
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            // The stream is attached, not read, here. It is consumed when the adapter sends the
            // request, so the caller must keep it open and positioned until the send completes.
            // The content type is set after Configure, so the octet-stream type is what goes out
            // for the body.
            requestInfo.SetStreamContent(body, "application/octet-stream");
            return requestInfo;
        }
        /// <returns>A <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Files.User.Item.WithFileItemRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Files.User.Item.WithFileItemRequestBuilder WithUrl(string rawUrl)
        {
            // Path parameters are not copied. Everything comes from the raw URL.
            return new global::Talneto.BaselineZ.ApiClient.Api.V2.Files.User.Item.WithFileItemRequestBuilder(rawUrl, RequestAdapter);
        }
    }
}
namespace Talneto.BaselineZ.ApiClient.Api.V2.Files.Project {
    /// <summary>
    /// Builds and executes requests for operations under \api\v2\files\project
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ProjectRequestBuilder : BaseRequestBuilder
    {
        /// <summary>Gets an item from the Talneto.BaselineZ.ApiClient.api.v2.files.project.item collection</summary>
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Project.Item.ProjectItemRequestBuilder this[string position]
        {
            get
            {
                // Copy the parameters so that each project index gets its own dictionary and the
                // parent keeps only what it was built with.
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                // The key must match the "{id}" placeholder in the child template, or the project
                // segment stays unexpanded.
                urlTplParams.Add("id", position);
                return new global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Project.Item.ProjectItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Project.ProjectRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ProjectRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/files/project", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Project.ProjectRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ProjectRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/files/project", rawUrl)
        {
        }
    }
}
namespace Talneto.BaselineZ.ApiClient.Api.V2.Files.Project.Item {
    /// <summary>
    /// Builds and executes requests for operations under \api\v2\files\project\{id}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ProjectItemRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Builds and executes requests for operations under \api\v2\files\project\{id}\{file}
        /// </summary>
        /// <param name="position">Unique identifier of the item</param>
        /// <returns>A <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Project.Item.Item.WithFileItemRequestBuilder"/></returns>
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Project.Item.Item.WithFileItemRequestBuilder this[string position]
        {
            get
            {
                // Copy the parameters so that indexing several files from one project builder
                // never leaks a "file" entry into the project builder.
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                // The copied parameters already carry "id" from the project indexer, and this adds
                // "file". The child template has no query part, so From, Search, Skip, Take and To
                // do not carry over to a single file request.
                urlTplParams.Add("file", position);
                return new global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Project.Item.Item.WithFileItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Project.Item.ProjectItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ProjectItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/files/project/{id}{?From*,Search*,Skip*,Take*,To*}", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Project.Item.ProjectItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ProjectItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/files/project/{id}{?From*,Search*,Skip*,Take*,To*}", rawUrl)
        {
        }
        /// <returns>A <see cref="global::System.IO.Stream"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::Talneto.BaselineZ.ApiClient.Models.ProblemDetails">When receiving a 402 status code</exception>
        public async global::System.Threading.Tasks.Task<global::System.IO.Stream?> DeleteAsync(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            var requestInfo = ToDeleteRequestInformation(requestConfiguration);
            // Only a 402 response is turned into a typed ProblemDetails exception. Other error
            // statuses get the adapter's generic handling.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>>
            {
                { "402", global::Talneto.BaselineZ.ApiClient.Models.ProblemDetails.CreateFromDiscriminatorValue },
            };
            // The error mapping is passed here. Without it, a 402 would not surface as
            // ProblemDetails.
            return await RequestAdapter.SendPrimitiveAsync<global::System.IO.Stream>(requestInfo, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <returns>A <see cref="global::System.Collections.Generic.List&lt;global::Talneto.BaselineZ.ApiClient.Models.ProjectFileModel&gt;"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::Talneto.BaselineZ.ApiClient.Models.ProjectFileModel>?> GetAsync(Action<RequestConfiguration<ProjectItemRequestBuilder.ProjectItemRequestBuilderGetQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // The query parameters set in the configuration fill From, Search, Skip, Take and To
            // in the template. Unset (null) values are left out of the URL.
            var requestInfo = ToGetRequestInformation(requestConfiguration);
            // Each item is built through the model's discriminator factory, so any derived model
            // types are created by that factory.
            var collectionResult = await RequestAdapter.SendCollectionAsync<global::Talneto.BaselineZ.ApiClient.Models.ProjectFileModel>(requestInfo, global::Talneto.BaselineZ.ApiClient.Models.ProjectFileModel.CreateFromDiscriminatorValue, default, cancellationToken).ConfigureAwait(false);
            // A null collection from the adapter yields null rather than an empty list. Callers
            // must check for null before iterating.
            return collectionResult?.AsList();
        }
        /// <summary>
        /// Delete all files in folder
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToDeleteRequestInformation(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            // This DELETE targets the whole project path, with no file segment. The template's
            // query parameters stay unset because the configuration type only offers default
            // parameters.
            var requestInfo = new RequestInformation(Method.DELETE, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            // Configure runs first, so TryAdd keeps any Accept header the caller already set. It
            // only supplies the problem+json default when none was given. Swapping these two lines
            // would not let the default override the caller's value, but it would make the
            // caller's own Add collide.
            requestInfo.Headers.TryAdd("Accept", "application/problem+json");
            return requestInfo;
        }
        /// <summary>
        /// Get folder files
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<ProjectItemRequestBuilder.ProjectItemRequestBuilderGetQueryParameters>>? requestConfiguration = default)
        {
            var requestInfo = new RequestInformation(Method.GET, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            // TryAdd comes after Configure so that a caller-chosen Accept value wins over the JSON
            // default.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <returns>A <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Project.Item.ProjectItemRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Project.Item.ProjectItemRequestBuilder WithUrl(string rawUrl)
        {
            // The raw URL replaces the template, so any query values must already be in it. The
            // typed query parameters are not re-expanded from this builder.
            return new global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Project.Item.ProjectItemRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Query parameters for getting folder files
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class ProjectItemRequestBuilderGetQueryParameters 
        {
            /// <summary>
            /// From and To bound the listing by modification date. Null leaves a side open, and
            /// both null applies no date filter.
            /// </summary>
            public DateTimeOffset? From { get; set; }
            /// <summary>
            /// Null or unset leaves Search out of the URL, so no text filter is applied.
            /// </summary>
            public string? Search { get; set; }
            /// <summary>Number of item to skip. For pagination purpose</summary>
            public int? Skip { get; set; }
            /// <summary>Maximum number of item to return. For pagination purpose</summary>
            public int? Take { get; set; }
            /// <summary>
            /// Null leaves the upper date bound out of the query.
            /// </summary>
            public DateTimeOffset? To { get; set; }
        }
    }
}
namespace Talneto.BaselineZ.ApiClient.Api.V2.Files.Project.Item.Item {
    /// <summary>
    /// Builds and executes requests for operations under \api\v2\files\project\{id}\{file}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class WithFileItemRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Project.Item.Item.WithFileItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithFileItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/files/project/{id}/{file}", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Project.Item.Item.WithFileItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithFileItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/files/project/{id}/{file}", rawUrl)
        {
        }
        /// <returns>A <see cref="global::System.IO.Stream"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async global::System.Threading.Tasks.Task<global::System.IO.Stream?> DeleteAsync(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            var requestInfo = ToDeleteRequestInformation(requestConfiguration);
            // No error mapping is given, unlike the folder-wide delete, which maps 402.
            return await RequestAdapter.SendPrimitiveAsync<global::System.IO.Stream>(requestInfo, default, cancellationToken).ConfigureAwait(false);
        }
        /// <returns>A <see cref="global::System.IO.Stream"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async global::System.Threading.Tasks.Task<global::System.IO.Stream?> GetAsync(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            var requestInfo = ToGetRequestInformation(requestConfiguration);
            // The file content is returned as a raw stream that the caller must dispose of. No
            // error mapping is given.
            return await RequestAdapter.SendPrimitiveAsync<global::System.IO.Stream>(requestInfo, default, cancellationToken).ConfigureAwait(false);
        }
        /// <returns>A <see cref="global::System.IO.Stream"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async global::System.Threading.Tasks.Task<global::System.IO.Stream?> HeadAsync(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            var requestInfo = ToHeadRequestInformation(requestConfiguration);
            // As with any HEAD request, expect no body. The status of the response tells whether
            // the file exists.
            return await RequestAdapter.SendPrimitiveAsync<global::System.IO.Stream>(requestInfo, default, cancellationToken).ConfigureAwait(false);
        }
        /// <returns>A <see cref="global::System.IO.Stream"/></returns>
        /// <param name="body">Binary request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async global::System.Threading.Tasks.Task<global::System.IO.Stream?> PostAsync(Stream body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // Reject a null body before building the request.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            return await RequestAdapter.SendPrimitiveAsync<global::System.IO.Stream>(requestInfo, default, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Delete file
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToDeleteRequestInformation(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            // The URL needs both "id" and "file" in the path parameters, as set by the two
            // indexers.
            var requestInfo = new RequestInformation(Method.DELETE, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            return requestInfo;
        }
        /// <summary>
        /// Get file
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            // No Accept header is added, so the response type is left to the server.
            var requestInfo = new RequestInformation(Method.GET, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            return requestInfo;
        }
        /// <summary>
        /// Check if file exsists
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToHeadRequestInformation(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            // HEAD shares the template of the GET, so an existence check and a download always
            // target the same file.
            var requestInfo = new RequestInformation(Method.HEAD, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            return requestInfo;
        }
        /// <summary>
        /// Upload file
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">Binary request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPostRequestInformation(Stream body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            // This is the same null guard as in PostAsync, for callers that only build the
            // request.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            // The stream is attached after Configure and read only at send time. It must stay open
            // until the send completes.
            requestInfo.SetStreamContent(body, "application/octet-stream");
            return requestInfo;
        }
        /// <returns>A <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Project.Item.Item.WithFileItemRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Project.Item.Item.WithFileItemRequestBuilder WithUrl(string rawUrl)
        {
            // The raw URL must already include the project id and file segments.
            return new global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Project.Item.Item.WithFileItemRequestBuilder(rawUrl, RequestAdapter);
        }
    }
}
namespace Talneto.BaselineZ.ApiClient.Api.V2.Files.Folder {
    /// <summary>
    /// Builds and executes requests for operations under \api\v2\files\folder
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class FolderRequestBuilder : BaseRequestBuilder
    {
        /// <summary>Gets an item from the Talneto.BaselineZ.ApiClient.api.v2.files.folder.item collection</summary>
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Folder.Item.WithProjectItemRequestBuilder this[string position]
        {
            get
            {
                // Copy the parameters so that the parent folder builder is not changed by this
                // index.
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                // The key must match the "{project}" placeholder of the child template.
                urlTplParams.Add("project", position);
                return new global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Folder.Item.WithProjectItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Folder.FolderRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public FolderRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/files/folder", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Folder.FolderRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public FolderRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/files/folder", rawUrl)
        {
        }
    }
}
namespace Talneto.BaselineZ.ApiClient.Api.V2.Files.Folder.Item {
    /// <summary>
    /// Builds and executes requests for operations under \api\v2\files\folder\{project}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class WithProjectItemRequestBuilder : BaseRequestBuilder
    {
        /// <summary>Gets an item from the Talneto.BaselineZ.ApiClient.api.v2.files.folder.item.item collection</summary>
        public global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Folder.Item.Item.WithFilePathItemRequestBuilder this[string position]
        {
            get
            {
                // Copy the parameters so that "filePath" is added only to the child, keeping
                // "project" and the base URL from the parent.
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                // The key must match the child's "filePath" placeholder. A duplicate key makes Add
                // throw.
                urlTplParams.Add("filePath", position);
                return new global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Folder.Item.Item.WithFilePathItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Folder.Item.WithProjectItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithProjectItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/files/folder/{project}", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Api.V2.Files.Folder.Item.WithProjectItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithProjectItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/v2/files/folder/{project}", rawUrl)
        {
        }
    }
}
