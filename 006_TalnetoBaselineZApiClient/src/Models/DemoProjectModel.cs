#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace Talneto.BaselineZ.ApiClient.Models {
    /// <summary>
    /// The DemoProjectModel type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class DemoProjectModel : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
#nullable enable
        /// <summary>The description property</summary>
        public string? Description { get; set; }
#nullable restore
        /// <summary>The disabled property</summary>
        public bool? Disabled { get; set; }
        /// <summary>The expiration property</summary>
        public DateTimeOffset? Expiration { get; set; }
#nullable enable
        /// <summary>The id property</summary>
        public string? Id { get; set; }
#nullable restore
        /// <summary>The index property</summary>
        public int? Index { get; set; }
#nullable enable
        /// <summary>The name property</summary>
        public string? Name { get; set; }
#nullable restore
#nullable enable
        /// <summary>The videoUrl property</summary>
        public string? VideoUrl { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Models.DemoProjectModel"/> and sets the default values.
        /// </summary>
        public DemoProjectModel() {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::Talneto.BaselineZ.ApiClient.Models.DemoProjectModel"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::Talneto.BaselineZ.ApiClient.Models.DemoProjectModel CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::Talneto.BaselineZ.ApiClient.Models.DemoProjectModel();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"description", n => { Description = n.GetStringValue(); } },
                {"disabled", n => { Disabled = n.GetBoolValue(); } },
                {"expiration", n => { Expiration = n.GetDateTimeOffsetValue(); } },
                {"id", n => { Id = n.GetStringValue(); } },
                {"index", n => { Index = n.GetIntValue(); } },
                {"name", n => { Name = n.GetStringValue(); } },
                {"videoUrl", n => { VideoUrl = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("description", Description);
            writer.WriteBoolValue("disabled", Disabled);
            writer.WriteDateTimeOffsetValue("expiration", Expiration);
            writer.WriteStringValue("id", Id);
            writer.WriteIntValue("index", Index);
            writer.WriteStringValue("name", Name);
            writer.WriteStringValue("videoUrl", VideoUrl);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
