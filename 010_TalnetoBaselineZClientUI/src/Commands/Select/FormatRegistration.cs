using Talneto.BaselineZ.Client.Application.Formats;
using Talneto.BaselineZ.Client.Infrastructure.Registration;

namespace Talneto.BaselineZ.Client.UI.Commands.Select;

public static class FormatRegistration
{
    /// <summary>
    /// Registers a format reader, with a command that opens its files from the toolbar.
    /// </summary>
    public static IServiceRegistration AddFormatReader<TReader>(this IServiceRegistration registration)
        where TReader : class, IFormatReader
    {
        registration.Register<TReader>(Lifetime.Singleton);
        registration.Register<IFormatReader>(x => x.Resolve<TReader>(), Lifetime.Singleton);
        registration.Register<ISelectCommand>(x => new OpenFormatCommand(x.Resolve<TReader>(), x.Resolve<Application.Client.IBaselineZLogger>()));
        return registration;
    }

    /// <summary>
    /// Registers a format reader whose files the given command opens.
    /// </summary>
    public static IServiceRegistration AddFormatReader<TReader, TCommand>(this IServiceRegistration registration)
        where TReader : class, IFormatReader
        where TCommand : ISelectCommand
    {
        registration.Register<TReader>(Lifetime.Singleton);
        registration.Register<IFormatReader>(x => x.Resolve<TReader>(), Lifetime.Singleton);
        registration.Register<ISelectCommand, TCommand>();
        return registration;
    }
}
