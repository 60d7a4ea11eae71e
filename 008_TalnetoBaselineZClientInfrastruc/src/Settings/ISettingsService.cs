namespace Talneto.BaselineZ.Client.Infrastructure.Settings;

/// <summary>
/// The user's settings, by key.
/// </summary>
public interface ISettingsService
{
    /// <summary>
    /// The stored value, or <paramref name="defaultValue"/> when the key was never set.
    /// </summary>
    T Get<T>(string key, T defaultValue);

    /// <summary>
    /// Stores the value and signals its watchers.
    /// </summary>
    void Set<T>(string key, T value);

    /// <summary>
    /// Each value later set under the key.
    /// </summary>
    IObservable<T> WhenSettingChanged<T>(string key);
}
