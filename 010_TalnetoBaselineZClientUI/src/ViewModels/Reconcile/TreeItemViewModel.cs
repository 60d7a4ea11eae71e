/*
 * Wraps one ModelTree node for the sync tree: selection and expansion live on the node, and its
 * change notifications are raised again as property changes here. Active is derived: it is true
 * only when this item and every ancestor are selected, it is recomputed when Selected or State
 * changes, and it is pushed down to the children. The item also offers adding an information
 * point, enabled once the command bus reports a target type other than None, and importing its
 * model, which first checks the license for an add-on.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reactive;
using System.Reactive.Linq;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Commands.Import;
using Talneto.BaselineZ.Client.Application.Commands.InformationPoints;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Tree;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.UI.Properties;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Contracts.Accounts;
using static Talneto.BaselineZ.Client.Infrastructure.Registration.ServiceRoot;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;

public sealed class TreeItemViewModel : DynamicBase, IIdentifiable
{
    public TreeItemViewModel(SyncTreeViewModel vm, ModelTree tree, TreeItemViewModel parent, ICommandBus bus, IBaselineZLogger logger)
    {
        Parent = parent;
        Tree = tree;
        this.WhenAnyValue(x => x.Selected, x => x.State)
            .Subscribe(_ => ReconcileState());
        Select = Command.Create<bool>(SelectAll);
        Expand = Command.Create<bool>(ExpandAll);

        Tree.Changed().Subscribe(x => OnPropertyChanged(x.PropertyName));

        // Starts false, so adding stays disabled until the bus answers for the current model.
        var canAddInfoPoint = this
            .WhenAnyValue(x => x.Model)
            .SelectMany(x => bus.SendAsync(new InformationPointTargetTypeCommand(x)))
            .Select(x => x.Value != InformationPointTargetType.None)
            .StartWith(false);
        AddInfoPoint = Command.CreateAsync(() => bus.SendAsync(new InformationPointAddCommand(Model)), canAddInfoPoint);
        // After a point is added, this item expands and the new point becomes the tree's selected
        // item.
        AddInfoPoint.Subscribe(x =>
        {
            Expanded = true;
            vm.SelectedItem = x.Value;
        });

        // The import command is built once, at construction; building it may also change
        // ImportLabel.
        var arg = GetImportCommand(tree.Model);
        // The license check runs first and a failed result is returned without sending; the
        // command can run only when an import command exists and the bus says it can execute.
        Import = Command.CreateAsync(async () => CheckBiDirectionalLicense() is var result && result.Failed
            ? result
            : await bus.SendAsync(arg),
            Observable.FromAsync(async () => arg is not null && await bus.CanExecuteAsync(arg)));
        // Failed results, including a failed license check, are shown as a warning.
        Import.Where(x => x.Failed)
            .Subscribe(x => logger.ShowWarning(x.Message));
    }

    public ICommand<bool, Unit> Select { get; }
    public ICommand<bool, Unit> Expand { get; }
    public ICommand<Unit, Result<InformationPointModel>> AddInfoPoint { get; }
    public ICommand<Unit, Result> Import { get; }
    public ObservableCollection<TreeItemViewModel> Children { get; } = new();
    public string ImportLabel { get; private set; } = Resources.Import;
    public string Id => Model.Id;
    public string Name => Tree.Name;
    public IModelBase Model => Tree.Model;
    public TreeItemViewModel Parent { get; }
    public ModelTree Tree { get; }
    public int? Order
    {
        get => GetOrDefault<int?>();
        set => RaiseAndSetIfChanged(value);
    }

    public bool Expanded
    {
        get => Tree.Expanded;
        set => Tree.Expanded = value;
    }

    public bool Selected
    {
        get => Tree.Selected;
        set => Tree.Selected = value;
    }

    public void SelectAll(bool isSelected)
    {
        Selected = isSelected;
        ForAllChildren(this, x => x.SelectAll(isSelected));
    }

    public void ExpandAll(bool isExpanded)
    {
        Expanded = isExpanded;
        ForAllChildren(this, x => x.ExpandAll(isExpanded));
    }

    public ItemState State => Tree.State;
    /// <summary>
    /// Uses the same moved-and-unselected condition under which the parent tree leaves a node out.
    /// </summary>
    public bool IsReadOnly => !Tree.Selected && Tree.HasMoved;
    public bool Active
    {
        get => GetOrDefault<bool>();
        internal set => RaiseAndSetIfChanged(value);
    }

    public void ReconcileState()
    {
        var selected = Selected;
        // Walks up while everything so far is selected; e.g. item and parent selected but
        // grandparent not gives false.
        for (var parent = Parent; selected && parent is not null; selected = parent.Selected, parent = parent.Parent) { }
        Set(this, selected);

        // Recursion stops wherever Active does not change, so unchanged subtrees are not visited.
        static void Set(TreeItemViewModel vm, bool parentsSelected)
        {
            var active = parentsSelected && vm.Selected;
            if (active != vm.Active)
            {
                vm.Active = active;
                ForAllChildren(vm, x => Set(x, active));
            }
        }
    }

    private static void ForAllChildren(TreeItemViewModel vm, Action<TreeItemViewModel> action)
    {
        foreach (var child in vm.Children)
        {
            action(child);
        }
    }

    private Infrastructure.Commands.ICommand GetImportCommand(IModelBase model)
    {
        if (model is SolutionModel or CollectionModel)
        {
            ImportLabel = Resources.ImportAll;
            return new ImportAllCommand(Children.Select(x => x.Model));
        }

        var type = model.GetType();
        // Creates ModelId and ImportObjectCommand for the runtime model type; if the created
        // object is not a command, the result is null and Import stays disabled.
        var id = Activator.CreateInstance(typeof(ModelId<>).MakeGenericType(type), model.Id);
        return Activator.CreateInstance(typeof(ImportObjectCommand<>).MakeGenericType(type), id) as Infrastructure.Commands.ICommand;
    }

    private static Result CheckBiDirectionalLicense()
    {
        // Returns success when the connection's license has the add-on, otherwise a warning naming
        // the add-on's description.
        var addOn = (LicenseAddOn)"bz-bi-direct";
        var license = Resolve<IConnection>().License;
        return license.AddOns.Contains(addOn)
            ? Result.Success
            : Result.Warning(string.Format(Resources.LicenseXError, addOn.Description));
    }
}
