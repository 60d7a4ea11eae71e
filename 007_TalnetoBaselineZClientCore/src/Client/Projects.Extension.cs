/*
 * Rebuilds the project list for the current user and keeps the active project in step with the web
 * client. Refresh fills the cache from the query service, adding demo projects for Admin users,
 * then restores or fetches the active id. SetActive resolves ids against that cache.
 */
using System.Collections.ObjectModel;
using DynamicData;
using Talneto.BaselineZ.Client.Application.Queries;
using Talneto.BaselineZ.Contracts.Accounts;
using Talneto.BaselineZ.Contracts.Projects;

namespace Talneto.BaselineZ.Client.Core.Client;

partial class Projects
{
	public ProjectModel Active => GetOrDefault<ProjectModel?>();

	public bool Locked { get; set; }

	public ReadOnlyObservableCollection<ProjectModel> Items { get; }

	private async Task Refresh(AccountModel? user)
	{
		// Captured before the reload so the same project can be reselected afterwards.
		var active = Active?.Id;

		if (user is null)
		{
			m_projects.Clear();
			SetActive(null, false);
		}
		else
		{
			var myProjects = await m_query.GetMyProjectsAsync();

			var projects = myProjects
				.Where(x =>
				{
					var participants = x.Participants;
					// Projects the user is a member of are kept, whatever the role.
					return participants.Any(p => p.Id == user.Id);
				})
				.ToList();

			if (user.Roles.Contains("Admin"))
			{
				var demos = await m_query.GetDemoProjectsAsync();
				projects.AddRange(demos.Select(x => new ProjectModel
				{
					Id = x.Id,
					Name = $"Demo: {x.Name}",
					Description = x.Description,
					LastViewedTime = DateTime.MinValue,
					IsDemo = true
				}));
			}

			m_projects.Edit(x => x.Load(projects));

			// With no earlier project, the web client is asked which one is active; otherwise the
			// previous id is reselected without being sent back.
			if (string.IsNullOrWhiteSpace(active))
			{
				await GetActive();
			}
			else
			{
				SetActive(active, false);
			}
		}
	}

	private async Task GetActive()
	{
		var projectId = await m_webClient.ExecuteRawAsync("baselinez.getActiveProject");
		SetActive(projectId, false);
	}

	public void SetActive(string? projectId, bool updateWebClient = true)
	{
		// Raw web client values may arrive quoted, so "\"p1\"" becomes p1.
		var id = projectId?.Trim('"', ' ');
		ProjectModel? project = null;

		if (!string.IsNullOrWhiteSpace(id))
		{
			var x = m_projects.Lookup(id);
			project = x.HasValue ? x.Value : null;
		}

		// While Locked, changes that do not come from the user are dropped unless they keep the
		// current project.
		if (!updateWebClient && Locked)
		{
			if (project?.Id != Active?.Id)
			{
				return;
			}
		}

		if (project != null && updateWebClient)
		{
			_ = m_webClient.ExecuteRawAsync("baselinez.setActiveProject", project!.Id);
		}

		// An unknown or empty id falls back to the first item. If nothing changed, a non-user
		// update still raises PropertyChanged for Active.
		if (!RaiseAndSetIfChanged(project ?? Items.FirstOrDefault(), nameof(Active)))
		{
			if (!updateWebClient)
			{
				OnPropertyChanged(nameof(Active));
			}
		}
	}
}
