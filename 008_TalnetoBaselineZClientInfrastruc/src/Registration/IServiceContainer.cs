namespace Talneto.BaselineZ.Client.Infrastructure.Registration;

/// <summary>
/// The application's container: resolves services until it is disposed, which disposes the
/// instances it owns.
/// </summary>
public interface IServiceContainer : IServiceResolver, IDisposable
{
}
