/*
 * Owns the project cache and wires the reactive triggers that keep it current. The constructor
 * binds the id-keyed cache to Items and applies active-project changes reported by the web client.
 * It also runs refreshes one after another when projects change or the user changes. Dispose ends
 * every subscription through one CompositeDisposable.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using DynamicData;
using Talneto.BaselineZ.Client.Infrastructure.Application;
using Talneto.BaselineZ.Client.Infrastructure.Disposables;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Application.Queries;
using Talneto.BaselineZ.Contracts.Projects;

namespace Talneto.BaselineZ.Client.Core.Client;

internal sealed partial class Projects : DynamicBase, IProjects
{
	private readonly IProjectsQuery m_query;
	private readonly IWebClient m_webClient;

	private readonly CompositeDisposable
		m_cleanup = new();

	private readonly SourceCache<ProjectModel, string>
		m_projects = new(x => x.Id);

	public Projects(IProjectsQuery query, IConnection connection, IWebClient webClient)
	{
		m_query = query;
		m_webClient = webClient;

		m_projects.Connect()
			.Bind(out var items)
			.Subscribe()
			.DisposeWith(m_cleanup);

		Items = items;

		// Passes false so a change reported by the web client is not sent back to it.
		webClient.Events<string>("OnActiveProjectChanged")
			.Subscribe(x => SetActive(x, false))
			.DisposeWith(m_cleanup);

		webClient.Events("OnProjectsChanged")
			.Select(_ => connection.User)
			.Merge(connection.WhenAnyValue(x => x.User).DistinctUntilChanged(x => x?.Id))
			.Throttle(TimeSpan.FromMilliseconds(200))
			.ObserveOn(BzApp.MainThreadScheduler)
			.Select(x => Observable.FromAsync(() => Refresh(x), BzApp.MainThreadScheduler)
				.Catch((Exception e) =>
				{
					// A failed refresh is traced and the next trigger refreshes again.
					System.Diagnostics.Trace.TraceError(e.ToString());
					return Observable.Empty<System.Reactive.Unit>();
				}))
			.Concat()
			.Subscribe()
			.DisposeWith(m_cleanup);
	}

	void IDisposable.Dispose() => m_cleanup.Dispose();
}
