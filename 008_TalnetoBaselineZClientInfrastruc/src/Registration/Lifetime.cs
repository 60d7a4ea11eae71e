namespace Talneto.BaselineZ.Client.Infrastructure.Registration;

public enum Lifetime
{
    /// <summary>
    /// This is the first member with value zero, so an unassigned Lifetime equals Default.
    /// </summary>
    Default,
    Scoped,
    Singleton,
    /// <summary>
    /// A new instance on every resolve, as Default gives.
    /// </summary>
    Transient,
    /// <summary>
    /// One instance that every consumer shares, as Singleton gives.
    /// </summary>
    Shared
}
