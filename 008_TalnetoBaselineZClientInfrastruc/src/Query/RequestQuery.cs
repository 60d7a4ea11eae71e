namespace Talneto.BaselineZ.Client.Infrastructure.Query;

/// <summary>
/// The <see cref="IQuery"/> over the registered handlers: a request goes to the first handler
/// that implements <see cref="IRequestHandler{TRequest,TResult}"/> for its type.
/// </summary>
public sealed class RequestQuery : IQuery
{
    private readonly IReadOnlyList<IRequestHandler> m_handlers;

    public RequestQuery(IEnumerable<IRequestHandler> handlers)
    {
        m_handlers = handlers.ToList();
    }

    public Task<TResult> ProcessAsync<TResult>(IRequest<TResult> request, CancellationToken token = default)
    {
        var handlerType = typeof(IRequestHandler<,>).MakeGenericType(request.GetType(), typeof(TResult));
        var handler = m_handlers.FirstOrDefault(handlerType.IsInstanceOfType)
                      ?? throw new InvalidOperationException($"No handler is registered for {request.GetType().Name}.");
        var process = handlerType.GetMethod(nameof(IRequestHandler<IRequest<TResult>, TResult>.ProcessAsync))!;
        return (Task<TResult>)process.Invoke(handler, new object[] { request, token })!;
    }
}
