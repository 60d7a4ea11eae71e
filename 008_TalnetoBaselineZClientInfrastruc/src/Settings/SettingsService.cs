/*
 * Keeps the user's settings in memory as one JSON object read from the file at construction,
 * writes the whole object back on each Set under a lock on that object, and publishes each change
 * on a subject that WhenSettingChanged filters by key.
 */
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Talneto.BaselineZ.Client.Infrastructure.Settings;

/// <summary>
/// Keeps the settings as one JSON object in settings.json under
/// <see cref="BaselineZFolders.ApplicationData"/>; each Set rewrites the file.
/// </summary>
public sealed class SettingsService : ISettingsService
{
    private readonly string m_path;
    private readonly JsonObject m_values;
    private readonly Subject<(string Key, JsonNode? Value)> m_changes = new();

    public SettingsService() : this(Path.Combine(BaselineZFolders.ApplicationData, "settings.json"))
    {
    }

    public SettingsService(string path)
    {
        m_path = path;
        // A missing file, or one whose root is not a JSON object, starts with empty settings; text
        // that is not valid JSON makes Parse throw.
        m_values = File.Exists(path) && JsonNode.Parse(File.ReadAllText(path)) is JsonObject values
            ? values
            : new JsonObject();
    }

    public T Get<T>(string key, T defaultValue)
    {
        lock (m_values)
        {
            // A key stored as JSON null also gives defaultValue, the same as a key never set.
            return m_values.TryGetPropertyValue(key, out var value) && value is not null
                ? value.Deserialize<T>()!
                : defaultValue;
        }
    }

    public void Set<T>(string key, T value)
    {
        JsonNode? node;
        lock (m_values)
        {
            node = JsonSerializer.SerializeToNode(value);
            m_values[key] = node;
            Directory.CreateDirectory(Path.GetDirectoryName(m_path)!);
            File.WriteAllText(m_path, m_values.ToJsonString(new JsonSerializerOptions { WriteIndented = true }));
        }

        // Watchers are told outside the lock and get a clone, so they never hold a node that
        // belongs to m_values.
        m_changes.OnNext((key, node?.DeepClone()));
    }

    public IObservable<T> WhenSettingChanged<T>(string key) =>
        m_changes.Where(x => x.Key == key).Select(x => x.Value is null ? default! : x.Value.Deserialize<T>()!);
}
