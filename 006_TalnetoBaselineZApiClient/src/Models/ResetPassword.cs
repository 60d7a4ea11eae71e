#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace Talneto.BaselineZ.ApiClient.Models {
    /// <summary>
    /// The ResetPassword type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ResetPassword : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The oldPassword property</summary>
        public string OldPassword { get; set; }
        /// <summary>The password property</summary>
        public string Password { get; set; }
        /// <summary>The passwordConfirm property</summary>
        public string PasswordConfirm { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Models.ResetPassword"/> and sets the default values.
        /// </summary>
        public ResetPassword() {
            // AdditionalData begins empty so the body can be serialized without first being read.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::Talneto.BaselineZ.ApiClient.Models.ResetPassword"/></returns>
        public static global::Talneto.BaselineZ.ApiClient.Models.ResetPassword CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Only a null check; no discriminator is read, so this always yields a plain
            // ResetPassword.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::Talneto.BaselineZ.ApiClient.Models.ResetPassword();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Each key is the exact wire name; a missing field leaves its property null.
            return new Dictionary<string, Action<IParseNode>> {
                {"oldPassword", n => { OldPassword = n.GetStringValue(); } },
                {"password", n => { Password = n.GetStringValue(); } },
                {"passwordConfirm", n => { PasswordConfirm = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Throws on a null writer before any password field is emitted.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The old password goes with the new pair; this model neither compares the two new
            // values nor checks the old one.
            writer.WriteStringValue("oldPassword", OldPassword);
            writer.WriteStringValue("password", Password);
            writer.WriteStringValue("passwordConfirm", PasswordConfirm);
            // Any extra fields are appended after the three known ones.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
