/*
 * Describes a running application with optional name, version, environment and build-date fields,
 * each set only when the object is created.
 */
namespace Talneto.BaselineZ.Contracts
{
    public record IsAliveModel
    {
        public string? Name { get; init; }
        public string? ApplicationName { get; init; }
        public string? Version { get; init; }
        public string? Env { get; init; }
        public DateTime? BuildDate { get; init; }
    }
}
