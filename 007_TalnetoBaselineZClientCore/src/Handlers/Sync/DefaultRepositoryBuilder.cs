/*
 * Builds the repository tree for a sync, starting from the current head. It copies the head into a
 * builder and drops the "3D Model" folder for solutions from unknown, local or import sources.
 * Each selected model goes through the processing pipeline into its folder, and the open
 * solution's data is merged in. Then any old global extent blobs are replaced with one computed
 * from every extent blob, and empty trees are pruned. A single processing context, created from
 * the root builder, is shared by every step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Talneto.BaselineZ.Client.Application.Commands.Sync;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Application.Tree;
using Talneto.BaselineZ.Client.Core.Processing.Unity;
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Data;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Data.Geometry;
using UnityExtentT = Talneto.BaselineZ.Data.Geometry.Unity.ExtentT;

namespace Talneto.BaselineZ.Client.Core.Handlers.Sync;

internal sealed class DefaultRepositoryBuilder(
    ISolutionService solutionService,
    IProcessingService processingService,
    IModelResolverService locator) : IRepositoryBuilder
{
    /// <summary>
    /// Content-type mappings are looked up once and used to find global extent, extent, Unity
    /// extent and entity blobs anywhere in the tree.
    /// </summary>
    private static readonly DataTypeMapping GlobalExtentMapping =
        DataMapping.Default[typeof(GlobalExtentT)];

    private static readonly DataTypeMapping ExtentMapping = DataMapping.Default[typeof(ExtentT)];

    private static readonly DataTypeMapping UExtentMapping =
        DataMapping.Default[typeof(UnityExtentT)];

    private static readonly DataTypeMapping EntityMapping = DataMapping.Default[typeof(EntityT)];

    public async Task<IRepositoryTree> BuildTree(IRepositoryTree head, SyncCommand command)
    {
        var root = head.ToBuilder();

        var withoutVisualization = solutionService.SolutionOpen() &&
                                   solutionService.GetModel().Source is SolutionSource.Unknown
                                       or SolutionSource.Local
                                       or SolutionSource.Import;

        if (withoutVisualization)
        {
            root.RemoveByName("3D Model");
        }

        var context = processingService.CreateContext(root);
        context.Global.Add(command.Tree);

        var selectedModels = command.Tree.GetSelection();
        foreach (var node in command.Tree)
        {
            await HandleModel(node, root, context, selectedModels);
        }
        
        HandleSolution(command.Tree, root, context);

        root = (await root.ToTreeAsync()).ToBuilder();
        var extent = await CalculateGlobalExtent(root);

        // Only a non-empty extent replaces the old global extent blobs; otherwise they stay
        // untouched.
        if (!extent.IsEmpty)
        {
            RemoveOldGlobalExtends(root);
            root.Merge(context.Pipeline.Process(extent, context));
        }
        
        root.RemoveEmptyTrees();

        return await root.ToTreeAsync();
    }

    /// <summary>
    /// Recurses over the command's model tree and returns whether this node or any descendant
    /// exported something. Solutions and collections use their own Selected flag and get a folder
    /// found or created by name. An item counts as selected only if the selection holds its id and
    /// contains the model. Branches that export nothing have their folder cleared. For example, a
    /// collection whose two items are both unselected returns false and ends up empty.
    /// </summary>
    private async Task<bool> HandleModel(
        ModelTree node,
        IRepositoryTreeBuilder parent,
        IProcessingContext context,
        Dictionary<string, List<IModelBase>> selection)
    {
        var model = node.Model;
        var nodeSelected = model is SolutionModel or CollectionModel
            ? node.Selected
            : selection.TryGetValue(model.Id, out var selected) && selected.Contains(model);
        var exported = false;

        IRepositoryTreeBuilder? targetTree;
        if (model is SolutionModel or CollectionModel)
        {
            targetTree = parent.FindOrCreate(node.Name);
        }
        else
        {
            targetTree = await ProcessItemModel(node, parent, context, nodeSelected);
            exported |= nodeSelected && targetTree != null;
        }

        foreach (var child in node.Children)
        {
            // When an item has no folder, its children attach to the current parent instead.
            exported |= await HandleModel(child, targetTree ?? parent, context, selection);
        }

        if (!exported)
        {
            targetTree?.Clear();
        }

        return exported;
    }

    /// <summary>
    /// An unselected item is not processed and keeps its existing folder, found by name, which may
    /// be null. A selected item whose model resolves to null also keeps that folder.
    /// </summary>
    private async Task<IRepositoryTreeBuilder?> ProcessItemModel(
        ModelTree modelTree,
        IRepositoryTreeBuilder parent,
        IProcessingContext context,
        bool selected)
    {
        var itemFolder = parent.FindByName(modelTree.Name) as IRepositoryTreeBuilder;

        if (!selected)
        {
            return itemFolder;
        }

        var @object = await locator.Get<object>(modelTree.Model);
        return @object == null
            ? itemFolder
            : ProcessItem(modelTree, parent, itemFolder, context, @object);
    }

    /// <summary>
    /// Builds a fresh tree from the pipeline output and compares its entity blobs, matched by
    /// content type regardless of case. If the parent already holds a tree of equal structure, that
    /// tree is returned and the fresh one is discarded. Otherwise the fresh tree is merged into the
    /// existing folder, or added as a new child when there is none.
    /// </summary>
    private static IRepositoryTreeBuilder ProcessItem(
        ModelTree modelTree,
        IRepositoryTreeBuilder parent,
        IRepositoryTreeBuilder? itemFolder,
        IProcessingContext context,
        object @object)
    {
        var newTree = new TreeBuilder(modelTree.Name);
        newTree.AddRange(context.Pipeline.Process(@object, context));

        var newBlobs = newTree.OfType<IRepositoryBlobBuilder>()
            .Where(x => string.Equals(x.ContentType, EntityMapping.ContentType,
                StringComparison.OrdinalIgnoreCase))
            .ToArray();

        var equalTree = parent.FindEqualStructureTree(newTree, newBlobs);
        if (equalTree != null)
        {
            return equalTree;
        }

        if (itemFolder != null)
        {
            return itemFolder.Merge(newTree);
        }

        parent.Add(newTree);
        return newTree;
    }

    private static void RemoveOldGlobalExtends(IRepositoryTreeBuilder tree)
    {
        // The matches are materialized before removal, so removing them does not change the
        // sequence being walked.
        foreach (var oldGlobalExtent in tree.GetAllRecursive(GlobalExtentMapping).ToList())
        {
            oldGlobalExtent.Parent.Remove(oldGlobalExtent);
        }
    }

    /// <summary>
    /// Reads every extent blob concurrently. Unity extents are read as they are, and the others are
    /// converted through ToExtentT. Reads that yield null are dropped, and the rest are accumulated
    /// into an empty global extent.
    /// </summary>
    private static async Task<GlobalExtentT> CalculateGlobalExtent(IRepositoryTreeBuilder tree)
    {
        var globalExtent = GlobalExtentT.Empty();
        var sourceBlobs = tree.GetAllRecursive(ExtentMapping, UExtentMapping);
        var extents = (await Task.WhenAll(
                sourceBlobs
                    .Select(async builder => builder.ContentType == UExtentMapping.ContentType
                        ? await builder.TryRead<UnityExtentT>()
                        : (await builder.TryRead<ExtentT>()).ToExtentT())))
            .Where(x => x != null);

        foreach (var extent in extents)
        {
            globalExtent.Add(extent!);
        }

        // Each axis is clamped to at least 0.01. A flat model with a Z size of 0 gets 0.01, while
        // larger sizes stay unchanged.
        globalExtent.Size.X = Math.Max(0.01, globalExtent.Size.X);
        globalExtent.Size.Y = Math.Max(0.01, globalExtent.Size.Y);
        globalExtent.Size.Z = Math.Max(0.01, globalExtent.Size.Z);

        return globalExtent;
    }
    
    /// <summary>
    /// Candidates are top-level solution models from the open solution's source that share its id
    /// or are a special match, and only those with a folder of the same name under root.
    /// </summary>
    private void HandleSolution(ModelTree tree, IRepositoryTreeBuilder root, IProcessingContext context)
    {
        if (!solutionService.SolutionOpen())
        {
            return;
        }

        var openSolution = solutionService.GetModel();
        var solutions = tree.Children.Select(x => x.Model)
            .OfType<SolutionModel>()
            .Where(x => x.Source == openSolution.Source)
            .Where(x => x.Id == openSolution.Id ||
                        solutionService.IsSpecialMatch(openSolution, x))
            .Select(x =>
            {
                var solutionRootFolder =
                    root.FindByName(x.Name) as IRepositoryTreeBuilder;
                return (Solution: x, Tree: solutionRootFolder);
            }).Where(x => x.Tree != null)
            .ToList();

        // The current solution is the one whose folder name equals the open solution's name; if
        // there is none, nothing is merged.
        var (currentSolution, currentSolutionFolder) = solutions
            .FirstOrDefault(x => x.Tree!.Name == openSolution.Name);
        if (currentSolutionFolder == null)
        {
            return;
        }
        
        var mergedTree = currentSolutionFolder.Merge(context.Pipeline.Process(solutionService.GetSolution(), context));

        foreach (var (s, t) in solutions)
        {
            // Do not merge existing open solution files or move them to a separate folder
            if (s == currentSolution)
            {
                continue;
            }

            // Only subfolders of the other matching solutions move into the merged tree. Clearing
            // the old folder then drops its remaining non-folder entries.
            mergedTree.Merge(t!.Where(x => x is IRepositoryTreeBuilder));
            t!.Clear();
        }
    }
}
