/*
 * Two shapes of a demo project: a full one carrying Id and Disabled, and an input one without
 * them, whose name, description and minimum license are marked Required.
 */
using Talneto.BaselineZ.Contracts.Accounts;
using System;
using System.ComponentModel.DataAnnotations;

namespace Talneto.BaselineZ.Contracts.Demos
{
    public class DemoProjectModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public License MinimalLicense { get; set; }
        public bool Disabled { get; set; }
        public int Index { get; set; }
        public DateTime? Expiration { get; set; }
        public string VideoUrl { get; set; }
    }

    public sealed class SetDemoProjectModel
    {
        [Required]
        public string Name { get; set; }
        [Required]
        public string Description { get; set; }
        [Required]
        public License MinimumLicense { get; set; }
        public int Index { get; set; }
        /// <summary>
        /// Nullable, so a demo project can be set with no expiration at all.
        /// </summary>
        public DateTime? Expiration { get; set; }
        public string VideoUrl { get; set; }
    }
}
