/*
 * Contract for the project list, the active project and its lock, with change notification and
 * automatic disposal.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using Talneto.BaselineZ.Contracts.Projects;
using Talneto.BaselineZ.Client.Infrastructure.Services;

namespace Talneto.BaselineZ.Client.Application.Client
{
	public interface IProjects : IAutoDispose, INotifyPropertyChanged
	{
		ProjectModel Active { get; }

		ReadOnlyObservableCollection<ProjectModel> Items { get; }

		bool Locked { get; set; }

		/// <summary>
		/// In Projects, the default true also sends the chosen project to the web client.
		/// </summary>
		void SetActive(string projectId, bool updateWebClient = true);
	}
}
