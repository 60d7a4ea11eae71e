#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace Talneto.BaselineZ.ApiClient.Models {
    /// <summary>
    /// The Register type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class Register : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The email property</summary>
        public string Email { get; set; }
        /// <summary>The name property</summary>
        public string Name { get; set; }
        /// <summary>The password property</summary>
        public string Password { get; set; }
        /// <summary>The passwordConfirm property</summary>
        public string PasswordConfirm { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Models.Register"/> and sets the default values.
        /// </summary>
        public Register() {
            // AdditionalData starts empty so a new request body can be serialized straight away.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::Talneto.BaselineZ.ApiClient.Models.Register"/></returns>
        public static global::Talneto.BaselineZ.ApiClient.Models.Register CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The node is only null-checked; the result is always a plain Register.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::Talneto.BaselineZ.ApiClient.Models.Register();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Keys must match the wire names exactly; both passwords are read as plain strings
            // with no comparison made here.
            return new Dictionary<string, Action<IParseNode>> {
                {"email", n => { Email = n.GetStringValue(); } },
                {"name", n => { Name = n.GetStringValue(); } },
                {"password", n => { Password = n.GetStringValue(); } },
                {"passwordConfirm", n => { PasswordConfirm = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Fails at once on a null writer, before any credential is written.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("email", Email);
            writer.WriteStringValue("name", Name);
            // Password and its confirmation are both sent; nothing here checks they match, so that
            // rule rests with the caller or the service.
            writer.WriteStringValue("password", Password);
            writer.WriteStringValue("passwordConfirm", PasswordConfirm);
            // Extra fields in AdditionalData are written after the known ones and go out with the
            // request.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
