using System.Collections.Generic;
using System.Linq;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;

namespace Talneto.BaselineZ.Client.Shell.ViewModels;

/// <summary>
/// The signed-in account and licence: company, name and email, plus the licence type,
/// its expiry and add-ons when a licence is reported.
/// </summary>
public sealed class AccountCardModel : DynamicBase
{
    /// <summary>Default constructor; tracks the connection's account and licence.</summary>
    public AccountCardModel(IConnection connection)
    {
        // Fires for the current values and again whenever either one changes, so the card never
        // needs a separate initial load.
        connection.WhenAnyValue(x => x.User, x => x.License)
            .Subscribe(x => Update(x.Item1, x.Item2));
    }

    /// <summary>True once an account is connected.</summary>
    public bool IsConnected { get => field; private set => RaiseAndSetIfChanged(ref field, value); }

    /// <summary>The company name of the signed-in account, or else of the licence.</summary>
    public string Company { get => field; private set => RaiseAndSetIfChanged(ref field, value); }

    /// <summary>The signed-in name.</summary>
    public string Name { get => field; private set => RaiseAndSetIfChanged(ref field, value); }

    /// <summary>The signed-in email address.</summary>
    public string Email { get => field; private set => RaiseAndSetIfChanged(ref field, value); }

    /// <summary>The licence type, for example "Standard licence (trial)".</summary>
    public string License { get => field; private set => RaiseAndSetIfChanged(ref field, value); }

    /// <summary>The licence expiry, already formatted; empty when the licence does not expire.</summary>
    public string Expiry { get => field; private set => RaiseAndSetIfChanged(ref field, value); }

    /// <summary>True once the licence's expiry date has passed.</summary>
    public bool IsExpired { get => field; private set => RaiseAndSetIfChanged(ref field, value); }

    /// <summary>
    /// Licence add-ons by their friendly description; empty when the licence lists none.
    /// </summary>
    public IReadOnlyList<string> AddOns { get => field; private set => RaiseAndSetIfChanged(ref field, value); } = [];

    private void Update(Talneto.BaselineZ.Contracts.Accounts.AccountModel user, Talneto.BaselineZ.Contracts.Accounts.LicenseModel license)
    {
        IsConnected = user is not null;

        // The account's own company wins; the licence's company is used only when the account's is
        // blank, and never without an account.
        Company = user is null ? null : NullIfEmpty(user.Company) ?? NullIfEmpty(license?.Company);
        Name    = user?.Name;
        Email   = user?.Email;

        // Without both an account and a licence all licence fields are cleared, so nothing stale
        // stays on the card after sign-out.
        if (user is null || license is null)
        {
            License = null;
            Expiry = null;
            IsExpired = false;
            AddOns = [];
            return;
        }

        // A null IsTrial counts as not a trial, for example "Standard licence" rather than
        // "Standard licence (trial)".
        License = $"{license.License} licence{(license.IsTrial == true ? " (trial)" : "")}";

        var expiry = license.ExpirationDate;
        // Compares whole UTC dates, so a licence expiring today is still valid until the next UTC
        // day.
        IsExpired = expiry.HasValue && expiry.Value.Date < System.DateTime.UtcNow.Date;
        Expiry = expiry is null ? null
               : IsExpired ? $"Expired on {expiry.Value.ToLocalTime():d MMM yyyy}"
                           : $"Valid until {expiry.Value.ToLocalTime():d MMM yyyy}";

        // Each add-on uses its description when present and otherwise the description
        // of its feature name.
        AddOns = license.AddOns?
            .Select(x => NullIfEmpty(x.Description) ?? Contracts.Accounts.LicenseAddOn.DescriptionOf(x.Feature ?? ""))
            .Where(x => !string.IsNullOrWhiteSpace(x))
            .Distinct()
            .OrderBy(x => x)
            .ToList() ?? [];
    }

    /// <summary>
    /// Blank or whitespace-only text is treated the same as missing, so it falls through to the
    /// next choice.
    /// </summary>
    private static string NullIfEmpty(string value) => string.IsNullOrWhiteSpace(value) ? null : value;
}
