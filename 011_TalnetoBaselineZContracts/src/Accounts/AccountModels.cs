using System.Collections.Generic;

namespace Talneto.BaselineZ.Contracts.Accounts
{
    /// <summary>
    /// The debugger shows Email, while ToString shows Name.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("{Email}")]
    public sealed class AccountModel
    {
        public string Id { get; set; }
        public bool Deactivated { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string Company { get; set; }
        public string JobTitle { get; set; }
        /// <summary>
        /// Computed on every read from Roles by an extension method; nothing is stored.
        /// </summary>
        public string RolesDescription => this.GetRolesDescription();
        public override string ToString() => Name;
        public string Country { get; set; }
        public System.DateTime RegistrationDate { get; set; }
        /// <summary>
        /// Defaults to empty, so a new account has no roles rather than null.
        /// </summary>
        public List<string> Roles { get; set; } = [];
    }

    /// <summary>
    /// Represents a model for assigning a license to a user.
    /// </summary>
    /// <param name="License">The assigned license.</param>
    /// <param name="IsTrial">Determines whether the assignment is for evaluation only.</param>
    /// <param name="Expiration">Specifies a target expiration date.</param>
    public record AssignLicenseModel(License License, bool IsTrial, System.DateTime? Expiration)
    {
        /// <summary>
        /// Record equality compares this list by reference, not by its items, so two assignments
        /// with equal add-ons still differ.
        /// </summary>
        public List<LicenseAddOn> AddOns { get; set; } = [];
    }
}
