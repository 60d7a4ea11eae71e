/*
 * Builds a confirmation step for pushing a model tree into a chosen project, with a per-type count
 * of what will be sent. Whenever Tree is set to a non-null value, the tree is flattened,
 * de-duplicated by Id and grouped by the runtime type of each node's Model. Each group is turned
 * into a labelled SummaryItem that compares the nodes against the tree's current selection, and
 * the list is published through Summary. Executing sends a ProjectSelectCommand for the chosen
 * Project.
 */
using System.Collections.ObjectModel;
using System.Reactive;
using System.Reactive.Linq;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Commands.Projects;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Tree;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.Infrastructure.Validation;
using Talneto.BaselineZ.Client.UI.Properties;
using Talneto.BaselineZ.Contracts.Projects;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Sync;

public class PushConfirmationViewModel : WorkflowViewModel
{
    public PushConfirmationViewModel(IProjects projects, IValidator<PushConfirmationViewModel> validator,
        ICommandBus bus)
    {
        Title = Resources.PushToBaselineZ;
        Projects = projects.Items;
        // Validation runs the injected validator against this instance, so it sees the current
        // Project and Comment values.
        ValidateAsync = () => validator.ValidateAsync(this);

        // Summary is rebuilt only when the Tree reference changes; a later change to the selection
        // inside the same tree does not trigger a rebuild.
        this.WhenAnyValue(x => x.Tree)
            .Where(t => t is not null)
            .Select(s =>
            {
                // Selection keys are node Ids; CreateSummary checks membership against them by Id.
                var selection = s!.GetSelection().Keys;
                return s!
                    .SelectMany(Flatten)
                    .Distinct(ModelTreeByIdComparer.Default)
                    .GroupBy(m => m.Model.GetType())
                    .Select(x => Summarize(x, selection))
                    .Where(x => x is not null && (x.Count > 0 || x.Removed > 0))
                    .OrderBy(x => x!.Order)
                    .ToList();
            })
            .Subscribe(x => Summary = x!);

        // Project must be set before this runs, because its Id is read through the null-forgiving
        // operator.
        ExecuteAsync = async () => (await bus.SendAsync(new ProjectSelectCommand(Project!.Id))).Inner;
    }

    public ReadOnlyObservableCollection<ProjectModel> Projects { get; }

    public ModelTree? Tree
    {
        get => GetOrDefault<ModelTree?>();
        set => RaiseAndSetIfChanged(value);
    }

    public List<SummaryItem> Summary
    {
        get => GetOrDefault<List<SummaryItem>>([]);
        private set => RaiseAndSetIfChanged(value);
    }

    public ProjectModel? Project
    {
        get => GetOrDefault<ProjectModel?>();
        set => RaiseAndSetIfChanged(value);
    }

    public string? Comment
    {
        get => GetOrDefault<string?>();
        set => RaiseAndSetIfChanged(value);
    }

    /// <summary>
    /// Walks the tree in post-order, so descendants come before their parent. CollectionModel nodes
    /// are never yielded, but their children still are.
    /// </summary>
    internal static IEnumerable<ModelTree> Flatten(ModelTree item)
    {
        foreach (var child in item.Children.SelectMany(Flatten))
            yield return child;

        if (item.Model is not CollectionModel)
            yield return item;
    }

    /// <summary>
    /// Selected nodes are counted as Count, and selected nodes in the Created state as Added.
    /// Unselected nodes that were not newly created count as Removed. For example, for A (selected,
    /// Created), B (selected, other state) and C (unselected, other state), the result is Count 2,
    /// Added 1, Removed 1.
    /// </summary>
    internal static SummaryItem? CreateSummary(IGrouping<Type, ModelTree> group, string label, int index,
        IEnumerable<string> selection)
    {
        var count = group.Count(x => selection.Contains(x.Id));
        var added = group.Count(x => selection.Contains(x.Id) && x.State == ItemState.Created);
        var removed = group.Count(x => !selection.Contains(x.Id) && x.State != ItemState.Created);
        return new SummaryItem(label, count, added, removed, index);
    }

    /// <summary>
    /// The first node's model decides the label and sort order for the whole group. Model types not
    /// listed return null, and the pipeline then drops them.
    /// </summary>
    internal static SummaryItem? Summarize(IGrouping<Type, ModelTree> group, IEnumerable<string> selection)
    {
        return group.First().Model switch
        {
            SolutionModel => CreateSummary(group, "Solutions", 0, selection),
            WellboreModel => CreateSummary(group, "Wellbores", 1, selection),
            LogSetModel => CreateSummary(group, "Log Sets", 2, selection),
            MarkerModel => CreateSummary(group, "Markers", 3, selection),
            WellDesignModel => CreateSummary(group, "Well Designs", 4, selection),
            SurfaceModel => CreateSummary(group, "Surfaces", 5, selection),
            SeismicModel => CreateSummary(group, "Seismic", 6, selection),
            InformationPointModel => CreateSummary(group, "Information Points", 7, selection),
            CoreImageModel => CreateSummary(group, "Core Images", 8, selection),
            ImageModel => CreateSummary(group, "Images", 9, selection),
            Grid3DModel => CreateSummary(group, "3D Grids", 10, selection),
            GeoTargetModel => CreateSummary(group, "Targets", 11, selection),
            SeismicLine2DModel => CreateSummary(group, "Seismic Lines", 12, selection),
            _ => null
        };
    }

    public record SummaryItem(string Description, int Count, int Added, int Removed, int Order);

    /// <summary>
    /// Compares nodes by Id ignoring case, so two nodes whose Ids differ only in letter case are
    /// treated as one. The hash uses the same case-insensitive comparer so that it agrees with
    /// Equals.
    /// </summary>
    private class ModelTreeByIdComparer : IEqualityComparer<ModelTree>
    {
        public static IEqualityComparer<ModelTree> Default { get; } = new ModelTreeByIdComparer();

        public bool Equals(ModelTree? x, ModelTree? y)
        {
            if (ReferenceEquals(x, y)) return true;
            if (ReferenceEquals(x, null)) return false;
            if (ReferenceEquals(y, null)) return false;
            return string.Equals(x.Id, y.Id, StringComparison.OrdinalIgnoreCase);
        }

        public int GetHashCode(ModelTree obj) => StringComparer.OrdinalIgnoreCase.GetHashCode(obj.Id);
    }
}
