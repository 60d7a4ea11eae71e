using Talneto.BaselineZ.Data.Net;

namespace Talneto.BaselineZ.Data.Domain
{
    /// <summary>
    /// Entity metadata is a list of key/value strings; settings are stored in it as JSON under a
    /// key named after their type.
    /// </summary>
    public static class EntityExtensions
    {
        private const string SettingsPrefix = "settings:";

        public static bool TryGetMetadata(this EntityT entity, string key, out string value)
        {
            var item = entity.Metadata?.LastOrDefault(x => x?.Key == key);
            value = item?.Value;
            return item != null;
        }

        /// <summary>
        /// Replaces the value of an existing key, otherwise adds the key.
        /// </summary>
        public static void SetMetadata(this EntityT entity, string key, string value)
        {
            entity.Metadata ??= new List<MetadataT>();
            var item = entity.Metadata.FirstOrDefault(x => x?.Key == key);
            if (item == null)
            {
                entity.Metadata.Add(new MetadataT { Key = key, Value = value });
            }
            else
            {
                item.Value = value;
            }
        }

        /// <summary>
        /// Null settings are not written.
        /// </summary>
        public static void WriteSettings<T>(this EntityT entity, IJsonSerializer serializer, T settings)
        {
            if (settings == null)
            {
                return;
            }

            entity.SetMetadata(SettingsPrefix + settings.GetType().Name, serializer.ToJsonString(settings));
        }

        /// <summary>
        /// False when the entity holds no settings of this type or they do not read as it.
        /// </summary>
        public static bool TryReadSettings<T>(this EntityT entity, IJsonSerializer serializer, out T settings)
        {
            settings = default;
            if (!entity.TryGetMetadata(SettingsPrefix + typeof(T).Name, out var json) || json == null)
            {
                return false;
            }

            try
            {
                settings = serializer.Deserialize<T>(json);
                return settings != null;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
