#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace Talneto.BaselineZ.ApiClient.Models {
    /// <summary>
    /// The ProjectStats type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ProjectStats : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
#nullable enable
        /// <summary>The lastAccess property</summary>
        public DateTimeOffset? LastAccess { get; set; }
        /// <summary>The nrOfDemos property</summary>
        public int? NrOfDemos { get; set; }
        /// <summary>The nrOfOwnedProjects property</summary>
        public int? NrOfOwnedProjects { get; set; }
        /// <summary>The totalNrOfProjects property</summary>
        public int? TotalNrOfProjects { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Models.ProjectStats"/> and sets the default values.
        /// </summary>
        public ProjectStats() {
            // AdditionalData begins empty so the object can be serialized before any read and
            // still emit only its known fields.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::Talneto.BaselineZ.ApiClient.Models.ProjectStats"/></returns>
        public static global::Talneto.BaselineZ.ApiClient.Models.ProjectStats CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The parse node decides nothing here beyond being non-null; the result is always a
            // plain ProjectStats.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::Talneto.BaselineZ.ApiClient.Models.ProjectStats();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Keys are the exact wire names; all four fields are nullable, so a missing one stays
            // null rather than zero.
            return new Dictionary<string, Action<IParseNode>> {
                {"lastAccess", n => { LastAccess = n.GetDateTimeOffsetValue(); } },
                {"nrOfDemos", n => { NrOfDemos = n.GetIntValue(); } },
                {"nrOfOwnedProjects", n => { NrOfOwnedProjects = n.GetIntValue(); } },
                {"totalNrOfProjects", n => { TotalNrOfProjects = n.GetIntValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Fails fast on a null writer before any field is emitted.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteDateTimeOffsetValue("lastAccess", LastAccess);
            writer.WriteIntValue("nrOfDemos", NrOfDemos);
            writer.WriteIntValue("nrOfOwnedProjects", NrOfOwnedProjects);
            writer.WriteIntValue("totalNrOfProjects", TotalNrOfProjects);
            // Unknown fields from an earlier read are written after the counters, so they survive
            // a round trip.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
