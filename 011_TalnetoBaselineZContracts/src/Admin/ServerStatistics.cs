using System;
using System.Security.Cryptography;

namespace Talneto.BaselineZ.Contracts.Admin
{
    /// <summary>
    /// Represents a license.
    /// </summary>
    public sealed class ServerLicense
    {
        /// <summary>
        /// Represents the license ID.
        /// </summary>
        public string I { get; set; }
        /// <summary>
        /// Represents the license customer.
        /// </summary>
        public string C { get; set; }
        /// <summary>
        /// Represents the license description.
        /// </summary>
        public string D { get; set; }
        /// <summary>
        /// Represents the expiration date of the license.
        /// </summary>
        public DateTime X { get; set; }
        /// <summary>
        /// Represents the number of user licenses.
        /// </summary>
        public int U { get; set; }
        /// <summary>
        /// Represents the number of revit licenses.
        /// </summary>
        public int R { get; set; }
    }

    /// <summary>
    /// Record of usage per client.
    /// </summary>
    /// <param name="Date">Represents the record date.</param>
    /// <param name="Client">Represents the client name.</param>
    /// <param name="Count">Represents the usage count.</param>
    public record UsagePerClientRecord(DateTime Date, string Client, int Count);

    /// <summary>
    /// Record of registrations.
    /// </summary>
    /// <param name="Month">Represents the registartion month.</param>
    /// <param name="Registrations">Represents the number of registrations.</param>
    /// <param name="Total">Represents the total number of registrations.</param>
    public record RegistrationsRecord(DateTime Month, int Registrations, int Total);

    /// <summary>
    /// Record of active users.
    /// </summary>
    /// <param name="Date">Represents the record date.</param>
    /// <param name="ActiveUsers">Represents the numebr of active users.</param>
    public record ActiveUsersRecord(DateTime Date, int ActiveUsers);

    /// <summary>
    /// Record of project groups created.
    /// </summary>
    /// <param name="Month">Represents the month.</param>
    /// <param name="Created">Represents the number of records created.</param>
    /// <param name="Total">Represents the total number of record created.</param>
    public record ProjectsCreatedRecord(DateTime Month, int Created, int Total);
}
