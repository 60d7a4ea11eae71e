#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace Talneto.BaselineZ.ApiClient.Models {
    /// <summary>
    /// The ProjectNotification type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ProjectNotification : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
#nullable enable
        /// <summary>The lastViewed property</summary>
        public DateTimeOffset? LastViewed { get; set; }
        /// <summary>The nrOfNotifications property</summary>
        public int? NrOfNotifications { get; set; }
#nullable restore
        /// <summary>The projectId property</summary>
        public string ProjectId { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Models.ProjectNotification"/> and sets the default values.
        /// </summary>
        public ProjectNotification() {
            // An empty AdditionalData lets this model be written right after construction; the
            // serializer never sees a null dictionary.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::Talneto.BaselineZ.ApiClient.Models.ProjectNotification"/></returns>
        public static global::Talneto.BaselineZ.ApiClient.Models.ProjectNotification CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The node is only checked for null; nothing in it picks a subtype, so this always
            // returns a plain ProjectNotification.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::Talneto.BaselineZ.ApiClient.Models.ProjectNotification();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Each key is the exact wire name; an unlisted field falls into AdditionalData, and a
            // missing one leaves its property null.
            return new Dictionary<string, Action<IParseNode>> {
                {"lastViewed", n => { LastViewed = n.GetDateTimeOffsetValue(); } },
                {"nrOfNotifications", n => { NrOfNotifications = n.GetIntValue(); } },
                {"projectId", n => { ProjectId = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Checked before any write so a null writer throws at once instead of part way through
            // the object.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteDateTimeOffsetValue("lastViewed", LastViewed);
            writer.WriteIntValue("nrOfNotifications", NrOfNotifications);
            writer.WriteStringValue("projectId", ProjectId);
            // Unknown fields gathered when reading go back out after the known ones, keeping a
            // round trip lossless.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
