using System.Collections;
using Talneto.BaselineZ.Client.Application.Formats;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Formats.Application.Seismic.Formats;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.Registration.LightInject;
using Talneto.BaselineZ.Tests.Commands;
using Talneto.BaselineZ.Tests.Simplifiers;
using Xunit;

namespace Talneto.BaselineZ.Tests.Programs;

/// <summary>
/// The modules of the net10.0 parts, registered as the two programs' starts register them, resolve
/// every service they name: each command handler, processor, preview and query part.
/// </summary>
public sealed class CompositionTests
{
    /// <summary>
    /// What 004's and 005's starts add from the net10.0 parts (the WPF modules aside), with what
    /// the host gives (010's optimisation service and format registration are WPF ones).
    /// </summary>
    private sealed class Root : IModule
    {
        public void Configure(IServiceRegistration registration)
        {
            registration.AddModule<ClientRoot>();
            registration.Register<IOptimizationService, SimplifierTests.Halving>(Lifetime.Singleton);
            registration.AddModule<global::Talneto.BaselineZ.Cores.Application.Module>();
            registration.AddModule<global::Talneto.BaselineZ.Formats.Application.Seismic.Module>();
            registration.AddModule<global::Talneto.BaselineZ.Formats.Application.Resqml.Module>();
            // As 015's SeismicModule registers the reader through 010's FormatRegistration.
            registration.Register<SegyFormatReader>(Lifetime.Singleton);
            registration.Register<IFormatReader>(x => x.Resolve<SegyFormatReader>(), Lifetime.Singleton);
        }
    }

    /// <summary>Records the service types that the modules register.</summary>
    private sealed class Recorder : IServiceRegistration
    {
        public List<Type> Services { get; } = new();

        public IServiceRegistration Register<T>(Lifetime lifetime = Lifetime.Default) => Add(typeof(T));
        public IServiceRegistration Register<TService, TImplementation>(Lifetime lifetime = Lifetime.Default) where TImplementation : TService => Add(typeof(TService));
        public IServiceRegistration Register<T>(Func<IServiceResolver, T> factory, Lifetime lifetime = Lifetime.Default) => Add(typeof(T));
        public IServiceRegistration Register(Type service, Type implementation, Lifetime lifetime = Lifetime.Default) => Add(service);
        public IServiceRegistration Register(Type service, Func<IServiceResolver, object> factory, Lifetime lifetime = Lifetime.Default) => Add(service);

        public IServiceRegistration AddModule<T>() where T : IModule, new()
        {
            new T().Configure(this);
            return this;
        }

        private IServiceRegistration Add(Type service)
        {
            Services.Add(service);
            return this;
        }
    }

    [Fact]
    public void Every_registered_service_resolves()
    {
        var recorder = new Recorder();
        recorder.AddModule<Root>();
        using var container = ContainerFactory.CreateContainer<Root>();

        var failed = new List<string>();
        foreach (var group in recorder.Services.Where(x => !x.ContainsGenericParameters).GroupBy(x => x))
        {
            try
            {
                var resolved = group.Count() > 1
                    ? ((IEnumerable)container.Resolve(typeof(IEnumerable<>).MakeGenericType(group.Key))).Cast<object>().Count() == group.Count()
                    : container.Resolve(group.Key) is not null;
                if (!resolved)
                {
                    failed.Add(group.Key.FullName!);
                }
            }
            catch (Exception e)
            {
                failed.Add($"{group.Key.FullName}: {e.GetBaseException().Message}");
            }
        }

        Assert.True(failed.Count == 0, string.Join("\n", failed));
        Assert.Contains(recorder.Services, x => x.Name.StartsWith("ICommandHandler"));
    }
}
