namespace Talneto.BaselineZ.Client.Infrastructure.Settings;

/// <summary>
/// Keys of the settings; callers use the member names (nameof) as the keys.
/// </summary>
public static class SettingsNames
{
    public const string ZipStorage = nameof(ZipStorage);
    public const string EncryptedStorage = nameof(EncryptedStorage);
}
