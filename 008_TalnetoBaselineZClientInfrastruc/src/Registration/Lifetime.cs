namespace Talneto.BaselineZ.Client.Infrastructure.Registration;

public enum Lifetime
{
    /// <summary>
    /// This is the first member with value zero, so an unassigned Lifetime equals Default.
    /// </summary>
    Default,
    Scoped,
    Singleton
}
