/*
 * Immutable record holding the project, its key and the storage path for a local file source.
 */
using Talneto.BaselineZ.Client.Data.Repository;

namespace Talneto.BaselineZ.Client.Core.Repository;

internal record LocalStorageSettings(string Project, string ProjectKey, string StoragePath) : ILocalStorageSettings;
