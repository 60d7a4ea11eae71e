namespace Talneto.BaselineZ.Client.Infrastructure.Services;

/// <summary>
/// A service that its container disposes when the container is disposed.
/// </summary>
public interface IAutoDispose : IDisposable
{
}
