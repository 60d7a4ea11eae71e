/*
 * Adapts Splat's IDependencyResolver onto the application's own service registration and
 * resolution. Registrations are forwarded to IServiceRegistration. Lookups go through an
 * IServiceResolver that is fetched from ServiceRoot on first use. The contract argument is ignored
 * by every member. Unregistering and registration callbacks throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Splat;

namespace Talneto.BaselineZ.Cores.UI.Services;

/// <summary>
///     Hide splat resolving on top of default service registrars
///     Do not publically expose this!
/// </summary>
internal sealed class BaselineZSplatter : IDependencyResolver
{
	private readonly IServiceRegistration m_registration;
	private readonly Lazy<IServiceResolver> m_resolver;

	public BaselineZSplatter(IServiceRegistration registration)
	{
		m_registration = registration;
		// The resolver is created lazily, so ServiceRoot is not queried until the first lookup.
		m_resolver = new Lazy<IServiceResolver>(ServiceRoot.Resolve<IServiceResolver>);
	}

	public object GetService(Type serviceType, string contract = null)
	{
		// A type that cannot be resolved yields null instead of an exception.
		return m_resolver.Value.TryResolve(serviceType, out object result) ? result : null;
	}

	public IEnumerable<object> GetServices(Type serviceType, string contract = null)
	{
		// For example, a request for Foo asks the resolver for IEnumerable<Foo>. A result that is
		// not IEnumerable<object>, such as a sequence of value types, produces an empty sequence.
		var servicesType = typeof(IEnumerable<>).MakeGenericType(serviceType);
		if (m_resolver.Value.Resolve(servicesType) is not IEnumerable<object> services)
		{
			yield break;
		}

		foreach (var service in services)
		{
			yield return service;
		}
	}

	public bool HasRegistration(Type serviceType, string contract = null)
	{
		return m_resolver.Value.CanResolve(serviceType);
	}

	public void Register(Func<object> factory, Type serviceType, string contract = null)
	{
		// The resolver argument passed to the registration lambda is ignored, and Splat's
		// parameterless factory is called each time.
		m_registration.Register(serviceType, _ => factory());
	}

	public void UnregisterCurrent(Type serviceType, string contract = null)
	{
		throw new NotSupportedException();
	}

	public void UnregisterAll(Type serviceType, string contract = null)
	{
		throw new NotSupportedException();
	}

	public IDisposable ServiceRegistrationCallback(Type serviceType, string contract, Action<IDisposable> callback)
	{
		throw new NotSupportedException();
	}

	public void Dispose()
	{
	}
}
