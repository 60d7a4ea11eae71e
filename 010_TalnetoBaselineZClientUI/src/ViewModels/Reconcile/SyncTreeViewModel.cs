/*
 * Drives the synchronization tree: commands ask a tree builder to refresh, and each tree the
 * builder publishes is turned into a nested collection of item view models. Builder notifications
 * are followed only until deactivation, and new trees are moved onto the main thread scheduler
 * before the bound collection is rebuilt. Query parameters persist between refreshes: a select
 * command replaces them, while a null argument reuses the last ones.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Windows;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Commands.Import;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Tree;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Application;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.UI.Commands;
using Talneto.BaselineZ.Client.UI.Services;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;

public sealed class SyncTreeViewModel : ActivatableViewModel
{
    private readonly ICommandBus m_bus;
    private readonly IBaselineZLogger m_logger;

    public SyncTreeViewModel(IModelTreeBuilder builder, ICommandBus bus, IVisibilityService visibility, IBaselineZLogger logger)
    {
        m_bus = bus;
        m_logger = logger;
        ExpandAll = Command.Create<bool>(x =>
        {
            foreach (var item in Models)
            {
                item.ExpandAll(x);
            }
        });
        // The default parameters filter ids through the visibility service; the variable is
        // captured by the Refresh closure, so any replacement made by a select command stays in
        // effect for later refreshes.
        IModelQueryParams @params = new QueryParams
        {
            Filter = id => visibility.IsVisible(null, id)
        };
        Refresh = Command.CreateAsync<ISelectCommand>(async x =>
        {
            // With a select command, its Select command is executed to produce new parameters; the
            // builder gets true as its first argument only when no command was passed, as with
            // Reload.
            @params = x is not null
                ? await x.Select.Execute(default!)
                : @params;
            await builder.Refresh(x is null, @params);
        });
        // Loading follows the builder's refreshing flag.
        builder.Refreshing
            .TakeUntil(Deactivated)
            .Subscribe(x => Loading = x);
        builder.TreeChanged
            .TakeUntil(Deactivated)
            .ObserveOn(BzApp.MainThreadScheduler)
            .Subscribe(Reconcile);
        SelectAll = Command.Create<bool>(x =>
        {
            foreach (var item in Models)
            {
                item.SelectAll(x);
            }
        });
        // Reload passes a null select command through the non-generic ICommand interface, so the
        // current parameters are reused.
        Reload = Command.Create(() => ((System.Windows.Input.ICommand)Refresh).Execute(null));
    }

    public ICommand<ISelectCommand, Unit> Refresh { get; }
    public ICommand<Unit, Unit> Reload { get; set; }
    public ICommand<bool, Unit> ExpandAll { get; }
    public ICommand<bool, Unit> SelectAll { get; }
    public ModelTree Tree { get; private set; }
    public ObservableCollection<TreeItemViewModel> Models { get; } = new();
    public bool Loading
    {
        get => GetOrDefault(false);
        set => RaiseAndSetIfChanged(value);
    }

    /// <summary>Picks the project the tree is published to; shown above the tree when set.</summary>
    public object ProjectSelector
    {
        get => GetOrDefault<object>();
        set => RaiseAndSetIfChanged(value);
    }

    public IIdentifiable SelectedItem
    {
        get => GetOrDefault<IIdentifiable>();
        set => RaiseAndSetIfChanged(value);
    }

    /// <summary>
    /// Replaces Tree, clears Models and rebuilds them, then tries to select again the item with the
    /// same Id as the previous selection.
    /// </summary>
    private void Reconcile(ModelTree root)
    {
        var oldSelection = SelectedItem;
        Tree = root;
        Models.Clear();

        void recurse(IList<TreeItemViewModel> models, ModelTree tree, TreeItemViewModel parent)
        {
            foreach (var x in tree)
            {
                var item = new TreeItemViewModel(this, x, parent, m_bus, m_logger);
                // Children are built before the checks below, so a solution or collection node is
                // dropped when none of its children were kept, and a node that has moved and is
                // not selected is dropped along with its subtree.
                recurse(item.Children, x, item);
                if (x.HasMoved && !x.Selected)
                {
                    continue;
                }

                if (x.Model is SolutionModel or CollectionModel && !item.Children.Any())
                {
                    continue;
                }

                models.Add(item);
            }

            // Runs for each level after that level's list is filled and looks only in that list;
            // on a match every ancestor is expanded so the restored selection is visible.
            if (oldSelection is not null)
            {
                var item = models.FirstOrDefault(x => x.Id == oldSelection.Id);
                if (item is not null)
                {
                    for (var ancestor = item.Parent; ancestor is not null; ancestor = ancestor.Parent)
                    {
                        ancestor.Expanded = true;
                    }
                    SelectedItem = item;
                }
            }
        }
        recurse(Models, root, null);
    }
}
