using System.Collections.ObjectModel;
using System.Reactive.Linq;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Commands.Projects;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Contracts.Projects;

namespace Talneto.BaselineZ.Client.Shell.ViewModels;

/// <summary>Picks which project the page below is working against</summary>
public sealed class ProjectPickerViewModel : DynamicBase
{
   private ProjectModel? m_activeProject;

   /// <summary>Creates new instance of <see cref="ProjectPickerViewModel"/></summary>
   public ProjectPickerViewModel(IProjects projects, ICommandBus commandBus)
   {
      Projects = projects.Items;

      // Follows the active project; a pick of another project selects it through the command bus,
      // and the echo of the active project back into the picker sends nothing.
      projects.WhenAnyValue(x => x.Active).Subscribe(x => ActiveProject = Projects.FirstOrDefault(p => p.Id == x?.Id));
      this.WhenAnyValue(x => x.ActiveProject).Where(x => x is not null && x.Id != projects.Active?.Id)
         .Subscribe(x => commandBus.SendAsync(new ProjectSelectCommand(x!.Id)));
   }

   /// <summary>The projects to pick from</summary>
   public ReadOnlyObservableCollection<ProjectModel> Projects { get; }

   /// <summary>The project picked</summary>
   public ProjectModel? ActiveProject
   {
      get => m_activeProject;
      set => RaiseAndSetIfChanged(ref m_activeProject, value);
   }
}
