#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace Talneto.BaselineZ.ApiClient.Models {
    /// <summary>
    /// The ProjectInviteModel type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ProjectInviteModel : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The code property</summary>
        public string Code { get; set; }
#nullable enable
        /// <summary>The created property</summary>
        public DateTimeOffset? Created { get; set; }
#nullable restore
        /// <summary>The email property</summary>
        public string Email { get; set; }
#nullable enable
        /// <summary>The expirationDate property</summary>
        public DateTimeOffset? ExpirationDate { get; set; }
        /// <summary>The inviteType property</summary>
        public int? InviteType { get; set; }
#nullable restore
        /// <summary>The projectId property</summary>
        public string ProjectId { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Models.ProjectInviteModel"/> and sets the default values.
        /// </summary>
        public ProjectInviteModel() {
            // AdditionalData starts as an empty dictionary so a new model can be serialized and
            // filled at once; WriteAdditionalData then writes nothing extra rather than failing on
            // null.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::Talneto.BaselineZ.ApiClient.Models.ProjectInviteModel"/></returns>
        public static global::Talneto.BaselineZ.ApiClient.Models.ProjectInviteModel CreateFromDiscriminatorValue(IParseNode parseNode) {
            // No discriminator is read: every node yields a plain ProjectInviteModel, and its
            // fields are filled afterwards through GetFieldDeserializers.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::Talneto.BaselineZ.ApiClient.Models.ProjectInviteModel();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Keys must match the wire names exactly, case included; a field whose name is not
            // listed here ends up in AdditionalData instead of a property.
            return new Dictionary<string, Action<IParseNode>> {
                {"code", n => { Code = n.GetStringValue(); } },
                {"created", n => { Created = n.GetDateTimeOffsetValue(); } },
                {"email", n => { Email = n.GetStringValue(); } },
                {"expirationDate", n => { ExpirationDate = n.GetDateTimeOffsetValue(); } },
                {"inviteType", n => { InviteType = n.GetIntValue(); } },
                {"projectId", n => { ProjectId = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Fails before anything is written, so a null writer never leaves a half-written
            // object.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Null properties are passed through as null, so a field can be left unset; the invite
            // type stays a bare number with no mapping here.
            writer.WriteStringValue("code", Code);
            writer.WriteDateTimeOffsetValue("created", Created);
            writer.WriteStringValue("email", Email);
            writer.WriteDateTimeOffsetValue("expirationDate", ExpirationDate);
            writer.WriteIntValue("inviteType", InviteType);
            writer.WriteStringValue("projectId", ProjectId);
            // Unrecognised fields kept from reading are written last, so a read-then-write round
            // trip returns them to the service.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
