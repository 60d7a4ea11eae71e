/*
 * Describes licenses. LicenseAddOn wraps a feature code and turns it into a display name.
 * LicenseModel ties an id and email to a License, with trial and expiry state and a list of
 * add-ons. The constants in Features are the known codes, and the implicit string conversion lets
 * those codes serve directly as add-ons.
 */
using System;
using System.Collections.Generic;

namespace Talneto.BaselineZ.Contracts.Accounts
{
    public record LicenseAddOn(string Feature)
    {
        /// <summary>
        /// Built from the string constants through the implicit conversion below; it holds the four
        /// known codes in this order.
        /// </summary>
        public static readonly LicenseAddOn[] AllFeatures =
        [
            Features.Igloo,
            Features.Cores,
            Features.Resqml,
            Features.BiDirectional
        ];

        /// <summary>
        /// Any code not listed falls through to the last arm and is shown as the raw code itself.
        /// </summary>
        public string Description
            => Feature switch
            {
                Features.Igloo => "BaselineZ IGLOO Application",
                Features.Cores => "BaselineZ CORE Application",
                Features.Resqml => "BaselineZ RESQML Application",
                Features.BiDirectional => "BaselineZ Bi-Directional",
                _ => Feature
            };

        /// <summary>The display name of a feature code, as <see cref="Description"/> gives it.</summary>
        public static string DescriptionOf(string feature) => new LicenseAddOn(feature).Description;

        /// <summary>
        /// Lets a plain code string stand wherever a LicenseAddOn is expected, as AllFeatures
        /// relies on.
        /// </summary>
        public static implicit operator LicenseAddOn(string feature)
            => new LicenseAddOn(feature);

        public static class Features
        {
            public const string Igloo = "bz-app-igloo";
            public const string Cores = "bz-app-corez";
            public const string Resqml = "bz-app-resqml";
            public const string BiDirectional = "bz-bi-direct";
        }
    }

    public record LicenseModel(string Id, string Email, License License)
    {
        public string Id { get; init; } = Id;

        public string Email { get; init; } = Email;

        public License License { get; init; } = License;

        public string? Company { get; init; }

        public string? UserName { get; init; }

        public bool IsTrial { get; init; }

        public DateTime? ExpirationDate { get; init; }

        public bool IsExpired
        {
            get
            {
                // Compares against today's UTC date at midnight, so any time on today's date still
                // counts as valid, and expiry starts only once the date lies before today; with no
                // date set the license never expires.
                if (ExpirationDate.HasValue)
                    return ExpirationDate.Value < DateTime.UtcNow.Date;

                return false;
            }
        }

        /// <summary>
        /// Starts empty rather than null; record equality compares this list by reference, not by
        /// its contents.
        /// </summary>
        public List<LicenseAddOn> AddOns { get; init; } = [];
    }
}
