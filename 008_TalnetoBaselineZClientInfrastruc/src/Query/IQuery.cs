namespace Talneto.BaselineZ.Client.Infrastructure.Query;

/// <summary>
/// Sends a request to the handler registered for it.
/// </summary>
public interface IQuery
{
    Task<TResult> ProcessAsync<TResult>(IRequest<TResult> request, CancellationToken token = default);
}

/// <summary>
/// A request answered with a <typeparamref name="TResult"/>.
/// </summary>
public interface IRequest<TResult>
{
}

/// <summary>
/// Marker of every request handler, under which the handlers are registered.
/// </summary>
public interface IRequestHandler
{
}

/// <summary>
/// Answers requests of one type.
/// </summary>
public interface IRequestHandler<in TRequest, TResult> : IRequestHandler
    where TRequest : IRequest<TResult>
{
    Task<TResult> ProcessAsync(TRequest request, CancellationToken token = default);
}
