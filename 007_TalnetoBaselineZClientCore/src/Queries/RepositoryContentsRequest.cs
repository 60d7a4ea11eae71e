/*
 * Loads the models in the active project's current repository tree. ProcessAsync refreshes the
 * watcher, and LoadAsync hands each top-level subtree to LoadChildren, which recurses. In each
 * node, an entity blob with the mapped content type is deserialized and given to the first preview
 * that can handle it. The models that preview returns are tagged with the node's hash. Subtrees
 * get placeholder CollectionModel parents, and a top-level "Modelled" node gets a synthetic
 * solution root. Cancellation stops the descent and is reported once loading returns, while
 * exceptions become an error result.
 */
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Queries;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Client.Domain;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Contracts.Projects;
using Talneto.BaselineZ.Data;
using Talneto.BaselineZ.Data.Domain;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Talneto.BaselineZ.Client.Core.Queries;

/// <summary>
/// Request message with no parameters; RepositoryContentsRequest below handles it.
/// </summary>
public record RepositoryContents : Talneto.BaselineZ.Client.Infrastructure.Query.IRequest<Results<RepositoryItem>>;

/// <summary>
/// Pairs a loaded model with the hash of the tree node it came from; RepositoryResolver uses that
/// hash to import the model.
/// </summary>
public record RepositoryItem(IModelBase Model, IHash ModelTreeHash);


internal sealed class RepositoryContentsRequest : Talneto.BaselineZ.Client.Infrastructure.Query.IRequestHandler<RepositoryContents, Results<RepositoryItem>>
{
    private readonly IActiveProjectWatcher m_watcher;
    private readonly IProjects m_projects;
    private readonly IBaselineZLogger m_logger;
    private readonly IReadOnlyList<IModelPreview> m_previews;
    private readonly DataTypeMapping m_entityMapping;

    public RepositoryContentsRequest(IActiveProjectWatcher watcher, IProjects projects, IBaselineZLogger logger, IEnumerable<IModelPreview> previews)
    {
        m_watcher = watcher;
        m_projects = projects;
        m_logger = logger;
        m_previews = previews.ToList();

        // The mapping supplies both the content type used to find entity blobs and the
        // deserializer applied to them.
        m_entityMapping = DataMapping.Default[typeof(EntityT)];
    }

    public async Task<Results<RepositoryItem>> ProcessAsync(RepositoryContents request, CancellationToken token = default)
    {
        // Refresh has to finish before CurrentTree is read; with no tree there is nothing to load.
        await m_watcher.Refresh();
        if (m_watcher.CurrentTree == null)
            return Result.Nothing;

        var start = DateTime.UtcNow;
        // A fallback model so that the log messages can still read project.Name when no project is
        // active.
        var project = m_projects.Active ?? new ProjectModel();
        try
        {
            var models = new List<RepositoryItem>();
            foreach (var item in await LoadAsync(m_watcher.CurrentTree, token))
            {
                models.Add(item);

                // Information points are re-linked: if a model already in the list has Id equal to
                // TargetId, it becomes the point's grandparent; otherwise the existing grandparent
                // is kept. Only models loaded earlier in the list can match.
                if (item.Model is InformationPointModel point && point.Parent != null)
                    point.Parent.Parent = models.Where(x => x.Model.Id == point.TargetId).Select(x => x.Model).DefaultIfEmpty(point.Parent.Parent).FirstOrDefault();
            }

            var ms = DateTime.UtcNow - start;
            // Cancellation does not throw, because LoadChildren just stops descending. The partial
            // load is therefore timed and logged before Result.Cancelled is returned.
            var cancelled = token.IsCancellationRequested ? "Cancelled" : "Loaded";
            m_logger.InfoMessage($"{cancelled} BaselineZ commit '{project.Name}' took {ms.TotalSeconds:0.00} secs");
            if (token.IsCancellationRequested)
                return Result.Cancelled;

            return new Results<RepositoryItem>(models);
        }
        catch (Exception e)
        {
            string text = $"Error BaselineZ commit '{project.Name}' failed to load";
            m_logger.WarningMessage(text);
            return Result.Error(text, e.ToString());
        }
    }

    /// <summary>
    /// Top-level subtrees start with no parent. Blobs that sit directly under the root tree are not
    /// read.
    /// </summary>
    private async Task<List<RepositoryItem>> LoadAsync(IRepositoryTree tree, CancellationToken token)
    {
        var result = new List<RepositoryItem>();
        foreach (var child in tree.Children.OfType<IRepositoryTree>())
            result.AddRange(await LoadChildren(child, default, token));

        return result;
    }

    private async Task<List<RepositoryItem>> LoadChildren(IRepositoryTree tree, IModelBase? parent, CancellationToken token)
    {
        var result = new List<RepositoryItem>();
        // Checked once per node, so cancelling skips this subtree and everything below it while
        // keeping what was already collected.
        if (token.IsCancellationRequested)
            return result;

        // Only the first blob in this node with the entity content type is used.
        var entityBlob = tree.Children.OfType<IRepositoryBlob>().FirstOrDefault(x => x.ContentType == m_entityMapping.ContentType);

        IModelBase? root = null;
        if (entityBlob != null)
        {
            var entity = (EntityT)m_entityMapping.Deserializer(await entityBlob.ReadBytesAsync());
            // The blob's Parent is passed when it has one, otherwise the node itself. The first
            // preview whose CanHandle accepts wins, so preview order decides. With no matching
            // preview the node yields no models, but its subtrees are still walked.
            var preview = m_previews.FirstOrDefault(x => x.CanHandle(entity, entityBlob.Parent ?? tree));
            if (preview != null)
                foreach (var m in await preview.LoadModels(entity, entityBlob.Parent ?? tree))
                {
                    // The first model the preview returns becomes the parent for the placeholders
                    // of this node's subtrees.
                    if (root == null)
                        root = m;

                    // A model without a parent is attached to parent.Parent. This skips the
                    // placeholder collection made for this node and lands on the caller's root or
                    // inherited parent.
                    if (m.Parent == null)
                        m.Parent = parent?.Parent;

                    result.Add(new RepositoryItem(m, tree.Hash));
                }
        }
        else if (parent == null && tree.Name == "Modelled")
        {
            root = new SolutionModel
            {
                Id = Guid.Empty.ToString(),
                Name = "Modelled Items",
                Source = SolutionSource.Assembly
            };
        }

        foreach (var child in tree.Children.OfType<IRepositoryTree>())
        {
            // Each subtree gets a placeholder collection, identified by the subtree's hash and
            // named after it. Its parent is this node's root, or the inherited parent when there
            // is no root. The placeholder is never added to the result; it only serves as the
            // parent passed into the recursion.
            IModelBase? copy = new CollectionModel
            {
                Id = child.Hash.ToString(),
                Name = child.Name,
                Parent = root ?? parent
            };

            result.AddRange(await LoadChildren(child, copy, token));
        }

        return result;
    }
}
