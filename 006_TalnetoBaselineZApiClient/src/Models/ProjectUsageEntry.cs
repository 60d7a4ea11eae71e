#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace Talneto.BaselineZ.ApiClient.Models {
    /// <summary>
    /// The ProjectUsageEntry type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ProjectUsageEntry : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
#nullable enable
        /// <summary>The clients property</summary>
        public List<string>? Clients { get; set; }
#nullable restore
        /// <summary>The duration property</summary>
        public int? Duration { get; set; }
#nullable enable
        /// <summary>The firstUsage property</summary>
        public DateTimeOffset? FirstUsage { get; set; }
        /// <summary>The lastUsage property</summary>
        public DateTimeOffset? LastUsage { get; set; }
#nullable restore
        /// <summary>The owner property</summary>
        public string Owner { get; set; }
        /// <summary>The ownerId property</summary>
        public string OwnerId { get; set; }
#nullable enable
        /// <summary>The projectCreationDate property</summary>
        public DateTimeOffset? ProjectCreationDate { get; set; }
#nullable restore
        /// <summary>The projectId property</summary>
        public string ProjectId { get; set; }
        /// <summary>The projectName property</summary>
        public string ProjectName { get; set; }
        /// <summary>The userCompany property</summary>
        public string UserCompany { get; set; }
        /// <summary>The userEmail property</summary>
        public string UserEmail { get; set; }
        /// <summary>The userId property</summary>
        public string UserId { get; set; }
        /// <summary>The userName property</summary>
        public string UserName { get; set; }
#nullable enable
        /// <summary>The views property</summary>
        public int? Views { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Models.ProjectUsageEntry"/> and sets the default values.
        /// </summary>
        public ProjectUsageEntry() {
            // An empty AdditionalData lets a new entry be serialized directly and gives unknown
            // fields a place when reading.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::Talneto.BaselineZ.ApiClient.Models.ProjectUsageEntry"/></returns>
        public static global::Talneto.BaselineZ.ApiClient.Models.ProjectUsageEntry CreateFromDiscriminatorValue(IParseNode parseNode) {
            // No subtype is chosen from the node; it is only null-checked, and a plain
            // ProjectUsageEntry is returned.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::Talneto.BaselineZ.ApiClient.Models.ProjectUsageEntry();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Clients is read as primitive strings through AsList; an absent or null array leaves
            // Clients null, not empty. Every other key maps one wire field to one property, and
            // unlisted ones land in AdditionalData.
            return new Dictionary<string, Action<IParseNode>> {
                {"clients", n => { Clients = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                {"duration", n => { Duration = n.GetIntValue(); } },
                {"firstUsage", n => { FirstUsage = n.GetDateTimeOffsetValue(); } },
                {"lastUsage", n => { LastUsage = n.GetDateTimeOffsetValue(); } },
                {"owner", n => { Owner = n.GetStringValue(); } },
                {"ownerId", n => { OwnerId = n.GetStringValue(); } },
                {"projectCreationDate", n => { ProjectCreationDate = n.GetDateTimeOffsetValue(); } },
                {"projectId", n => { ProjectId = n.GetStringValue(); } },
                {"projectName", n => { ProjectName = n.GetStringValue(); } },
                {"userCompany", n => { UserCompany = n.GetStringValue(); } },
                {"userEmail", n => { UserEmail = n.GetStringValue(); } },
                {"userId", n => { UserId = n.GetStringValue(); } },
                {"userName", n => { UserName = n.GetStringValue(); } },
                {"views", n => { Views = n.GetIntValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Thrown before the first write, so a null writer never produces a partly written
            // entry.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // A null Clients list is passed straight to the writer, so the field can be left
            // unset.
            writer.WriteCollectionOfPrimitiveValues<string>("clients", Clients);
            // Duration and views are plain numbers here; nothing in this model states their unit
            // or checks their range.
            writer.WriteIntValue("duration", Duration);
            writer.WriteDateTimeOffsetValue("firstUsage", FirstUsage);
            writer.WriteDateTimeOffsetValue("lastUsage", LastUsage);
            writer.WriteStringValue("owner", Owner);
            writer.WriteStringValue("ownerId", OwnerId);
            writer.WriteDateTimeOffsetValue("projectCreationDate", ProjectCreationDate);
            writer.WriteStringValue("projectId", ProjectId);
            writer.WriteStringValue("projectName", ProjectName);
            writer.WriteStringValue("userCompany", UserCompany);
            writer.WriteStringValue("userEmail", UserEmail);
            writer.WriteStringValue("userId", UserId);
            writer.WriteStringValue("userName", UserName);
            writer.WriteIntValue("views", Views);
            // Unknown fields are written back last, after all fourteen known ones.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
