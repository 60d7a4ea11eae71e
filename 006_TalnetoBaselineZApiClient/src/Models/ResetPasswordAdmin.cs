#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace Talneto.BaselineZ.ApiClient.Models {
    /// <summary>
    /// The ResetPasswordAdmin type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ResetPasswordAdmin : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The email property</summary>
        public string Email { get; set; }
        /// <summary>The password property</summary>
        public string Password { get; set; }
        /// <summary>The passwordConfirm property</summary>
        public string PasswordConfirm { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::Talneto.BaselineZ.ApiClient.Models.ResetPasswordAdmin"/> and sets the default values.
        /// </summary>
        public ResetPasswordAdmin() {
            // An empty AdditionalData lets this body be serialized as soon as it is built.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::Talneto.BaselineZ.ApiClient.Models.ResetPasswordAdmin"/></returns>
        public static global::Talneto.BaselineZ.ApiClient.Models.ResetPasswordAdmin CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The node is only null-checked; every call returns a plain ResetPasswordAdmin.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::Talneto.BaselineZ.ApiClient.Models.ResetPasswordAdmin();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Keys match the wire names exactly; the account is chosen by email here, and no old
            // password is read.
            return new Dictionary<string, Action<IParseNode>> {
                {"email", n => { Email = n.GetStringValue(); } },
                {"password", n => { Password = n.GetStringValue(); } },
                {"passwordConfirm", n => { PasswordConfirm = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Fails on a null writer before the email or passwords are written.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The email picks the account, with no old password sent; the two new values are not
            // compared here.
            writer.WriteStringValue("email", Email);
            writer.WriteStringValue("password", Password);
            writer.WriteStringValue("passwordConfirm", PasswordConfirm);
            // Extra fields from AdditionalData are written last and sent with the request.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
