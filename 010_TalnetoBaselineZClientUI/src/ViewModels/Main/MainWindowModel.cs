/*
 * Holds the reconcile view for the main window and mirrors its title: the constructor subscribes
 * to the reconcile model's Title, so each change there is copied into this model's Title, which
 * only that subscription sets.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Infrastructure.Application;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.UI.Properties;
using Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Main;

public class MainWindowModel : ActivatableViewModel
{
    public MainWindowModel(ReconcileViewModel vm)
    {
        Reconcile = vm;
        vm.WhenAnyValue(x => x.Title)
            .Subscribe(x => Title = x);
    }

    public string Title
    {
        // Empty until the first title value arrives.
        get => GetOrDefault(string.Empty);
        private set => RaiseAndSetIfChanged(value);
    }
    public ReconcileViewModel Reconcile
    {
        get => GetOrDefault<ReconcileViewModel>();
        private init => RaiseAndSetIfChanged(value);
    }
}
