/*
 * Builds the container from a test Root module and checks command bus dispatch, lifetimes,
 * collection resolution, and a license gate over application modules. Root adds the infrastructure
 * module, two command handlers, a singleton and a scoped service, and two IPart implementations.
 * It also adds the module catalog, the license gate, two application modules, and a
 * BehaviorSubject of licenses that is also exposed as IObservable<LicenseModel>. Pushing new
 * licenses into that subject shows the catalog turning a module's enabled state on and off.
 */
using System.Reactive.Subjects;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.Registration.LightInject;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Contracts.Accounts;
using Xunit;

namespace Talneto.BaselineZ.Tests.Infrastructure.Registration;

public class ContainerTests
{
    [Fact]
    public async Task CommandBus_SendsToTheRegisteredHandler_AndFailsForAnUnknownCommand()
    {
        using var container = ContainerFactory.CreateContainer<Root>();
        var bus = container.Resolve<ICommandBus>();

        var (result, value) = await bus.SendAsync(new Twice(21));
        Assert.False(result.Failed);
        Assert.Equal(42, value);
        // A handler's own failure comes back as it is, and CanExecuteAsync is still true because a
        // handler exists even though it refuses.
        Assert.Equal(Result.Errors.Forbidden, await bus.SendAsync(new Refuse()));
        Assert.True(await bus.CanExecuteAsync(new Refuse()));

        // Unknown has no handler, so sending fails rather than throwing, and CanExecuteAsync is
        // false.
        Assert.True((await bus.SendAsync(new Unknown())).Failed);
        Assert.False(await bus.CanExecuteAsync(new Unknown()));
    }

    [Fact]
    public void Container_ResolvesSingletonsOnce_AndRepeatedRegistrationsAsACollection()
    {
        using var container = ContainerFactory.CreateContainer<Root>();

        Assert.Same(container.Resolve<Counter>(), container.Resolve<Counter>());
        // A collection keeps registration order, while a single IPart resolves to the last
        // registration, Second.
        Assert.Equal([typeof(First), typeof(Second)], container.Resolve<IEnumerable<IPart>>().Select(x => x.GetType()));
        Assert.Equal(2, container.Resolve<IList<IPart>>().Count);
        Assert.IsType<Second>(container.Resolve<IPart>());

        using var scope = container.BeginScope();
        Assert.Same(scope.Resolve<Scoped>(), scope.Resolve<Scoped>());
        // A scope reuses its own instance, but the root container gives a different one.
        Assert.NotSame(container.Resolve<Scoped>(), scope.Resolve<Scoped>());
    }

    [Fact]
    public void LicenseGate_DisablesAModuleWhoseFeatureTheLicenseLacks()
    {
        using var container = ContainerFactory.CreateContainer<Root>();
        var licenses = container.Resolve<BehaviorSubject<LicenseModel>>();
        var catalog = container.Resolve<IModuleCatalog>();

        // The initial Viewer license has no Cores add-on, so Licensed is disabled but still
        // visible, while Free names no feature and is enabled.
        Assert.False(catalog.IsEnabled(Licensed.Id));
        Assert.True(catalog.IsVisible(Licensed.Id));
        Assert.True(catalog.IsEnabled(Free.Id));

        // A Pro license with Cores that expires tomorrow enables the module, and the same license
        // expired two days ago disables it again, so both the feature and the expiry count.
        licenses.OnNext(Licence(DateTime.UtcNow.AddDays(1)));
        Assert.True(catalog.IsEnabled(Licensed.Id));

        licenses.OnNext(Licence(DateTime.UtcNow.AddDays(-2)));
        Assert.False(catalog.IsEnabled(Licensed.Id));
    }

    /// <summary>
    /// Builds a Pro license with only the Cores add-on and the given expiry.
    /// </summary>
    private static LicenseModel Licence(DateTime expiration)
        => new("1", "a@b.c", License.Pro) { ExpirationDate = expiration, AddOns = [LicenseAddOn.Features.Cores] };

    private sealed class Root : IModule
    {
        public void Configure(IServiceRegistration registration)
        {
            registration.AddModule<global::Talneto.BaselineZ.Client.Infrastructure.Module>();
            registration.AddCommand<TwiceHandler>();
            registration.AddCommand<RefuseHandler>();
            registration.Register<Counter>(Lifetime.Singleton);
            registration.Register<Scoped>(Lifetime.Scoped);
            registration.Register<IPart, First>();
            registration.Register<IPart, Second>();

            registration.AddBaselineZModuleCatalog();
            registration.AddBaselineZModuleLicenseGate();
            registration.AddApplicationModule<Licensed>();
            registration.AddApplicationModule<Free>();
            // The singleton subject starts with a Viewer license, which is the state the gate sees
            // before the test pushes anything.
            registration.Register(_ => new BehaviorSubject<LicenseModel>(new LicenseModel("1", "a@b.c", License.Viewer)), Lifetime.Singleton);
            // Forwarding to the subject means any service that asks for IObservable<LicenseModel>
            // gets the same instance that the test pushes licenses into.
            registration.Register<IObservable<LicenseModel>>(x => x.Resolve<BehaviorSubject<LicenseModel>>());
        }
    }

    private sealed class Licensed : IApplicationModule
    {
        public const string Id = "licensed";
        /// <summary>
        /// LicenseFeature is what ties this module to the Cores add-on in the gate checks.
        /// </summary>
        public ModuleDescriptor Descriptor { get; } = new(Id, "Licensed") { LicenseFeature = LicenseAddOn.Features.Cores };
        public void Configure(IServiceRegistration registration) { }
    }

    private sealed class Free : IApplicationModule
    {
        public const string Id = "free";
        public ModuleDescriptor Descriptor { get; } = new(Id, "Free");
        public void Configure(IServiceRegistration registration) { }
    }

    private sealed record Twice(int Value) : ICommand<int>;
    private sealed record Refuse : ICommand;
    private sealed record Unknown : ICommand;

    private sealed class TwiceHandler : ICommandHandler<Twice, int>
    {
        /// <summary>
        /// The int result converts implicitly to Result&lt;int&gt;, so 21 comes back as a
        /// successful 42.
        /// </summary>
        public Task<Result<int>> ProcessAsync(Twice command) => Task.FromResult<Result<int>>(command.Value * 2);
    }

    private sealed class RefuseHandler : ICommandHandler<Refuse>
    {
        public Task<Result> ProcessAsync(Refuse command) => Task.FromResult(Result.Errors.Forbidden);
    }

    /// <summary>
    /// These are empty marker types, used only to tell registrations and instances apart.
    /// </summary>
    private sealed class Counter;
    private sealed class Scoped;
    private interface IPart;
    private sealed class First : IPart;
    private sealed class Second : IPart;
}
