/*
 * Input for editing a user; Name is required and Email must be present and pass EmailAddress
 * validation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Talneto.BaselineZ.Contracts.UserManagement;

public sealed class UpdateUserModel
{
    [Required]
    public string Name { get; set; }
    [Required, EmailAddress]
    public string Email { get; set; }
    public string Company { get; set; }
    public string JobTitle { get; set; }
    /// <summary>
    /// No default, so Roles stays null unless supplied.
    /// </summary>
    public List<string> Roles { get; set; }
    public string Country { get; set; }
}
