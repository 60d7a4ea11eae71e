#pragma warning disable CS0618
using Talneto.BaselineZ.Data;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace Talneto.BaselineZ.ApiClient.Models {
    /// <summary>
    /// The ProjectOverviewModel type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ProjectOverviewModel : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
#nullable enable
        /// <summary>The admin property</summary>
        public List<UserModel> Admin { get; set; }
        /// <summary>The content3D property</summary>
        public List<ContentInfo> Content3D { get; set; }
        /// <summary>The files property</summary>
        public List<ContentInfo> Files { get; set; }
#nullable restore
        /// <summary>The id property</summary>
        public string Id { get; set; }
#nullable enable
        /// <summary>The lastViewed property</summary>
        public DateTimeOffset? LastViewed { get; set; }
        /// <summary>The nrOf3DStories property</summary>
        public int? NrOf3DStories { get; set; }
        /// <summary>The nrOfMembers property</summary>
        public int? NrOfMembers { get; set; }
        /// <summary>The totalNrOf3DStories property</summary>
        public int? TotalNrOf3DStories { get; set; }
        /// <summary>The totalSize property</summary>
        public long? TotalSize { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Models.ProjectOverviewModel"/> and sets the default values.
        /// </summary>
        public ProjectOverviewModel() {
            // Starting with an empty AdditionalData means serialization works on a fresh object,
            // and deserialization has somewhere to put unknown fields.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::Talneto.BaselineZ.ApiClient.Models.ProjectOverviewModel"/></returns>
        public static global::Talneto.BaselineZ.ApiClient.Models.ProjectOverviewModel CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Only a null check; no discriminator is examined, so every node becomes a plain
            // ProjectOverviewModel.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::Talneto.BaselineZ.ApiClient.Models.ProjectOverviewModel();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Collections come through AsList, and the null-conditional keeps a missing or null
            // array as a null list rather than an empty one. Content3D and Files share the
            // ContentInfo factory; admins use the UserModel factory.
            return new Dictionary<string, Action<IParseNode>> {
                {"admin", n => { Admin = n.GetCollectionOfObjectValues<global::Talneto.BaselineZ.ApiClient.Models.UserModel>(global::Talneto.BaselineZ.ApiClient.Models.UserModel.CreateFromDiscriminatorValue)?.AsList(); } },
                {"content3D", n => { Content3D = n.GetCollectionOfObjectValues<global::Talneto.BaselineZ.Data.ContentInfo>(global::Talneto.BaselineZ.Data.ContentInfo.CreateFromDiscriminatorValue)?.AsList(); } },
                {"files", n => { Files = n.GetCollectionOfObjectValues<global::Talneto.BaselineZ.Data.ContentInfo>(global::Talneto.BaselineZ.Data.ContentInfo.CreateFromDiscriminatorValue)?.AsList(); } },
                {"id", n => { Id = n.GetStringValue(); } },
                {"lastViewed", n => { LastViewed = n.GetDateTimeOffsetValue(); } },
                {"nrOf3DStories", n => { NrOf3DStories = n.GetIntValue(); } },
                {"nrOfMembers", n => { NrOfMembers = n.GetIntValue(); } },
                {"totalNrOf3DStories", n => { TotalNrOf3DStories = n.GetIntValue(); } },
                {"totalSize", n => { TotalSize = n.GetLongValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Thrown before writing so a null writer leaves no partial output.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Null lists are handed to the writer as they are, so the three collections may be
            // absent while the counters are set.
            writer.WriteCollectionOfObjectValues<global::Talneto.BaselineZ.ApiClient.Models.UserModel>("admin", Admin);
            writer.WriteCollectionOfObjectValues<global::Talneto.BaselineZ.Data.ContentInfo>("content3D", Content3D);
            writer.WriteCollectionOfObjectValues<global::Talneto.BaselineZ.Data.ContentInfo>("files", Files);
            writer.WriteStringValue("id", Id);
            writer.WriteDateTimeOffsetValue("lastViewed", LastViewed);
            writer.WriteIntValue("nrOf3DStories", NrOf3DStories);
            writer.WriteIntValue("nrOfMembers", NrOfMembers);
            writer.WriteIntValue("totalNrOf3DStories", TotalNrOf3DStories);
            // The total size is written as a long, since it is read with GetLongValue and an int
            // could overflow for large projects.
            writer.WriteLongValue("totalSize", TotalSize);
            // Fields the model does not describe are written back last, after every known
            // property.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
