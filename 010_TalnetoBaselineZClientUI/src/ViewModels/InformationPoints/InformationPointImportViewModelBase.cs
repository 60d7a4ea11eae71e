/*
 * Keeps an editable list of import rows that always ends in an empty row. Rows come from one
 * resolver scope opened in the constructor and shared by every row. AddNew creates a row and, once
 * the user first edits it, selects it and appends another blank row. The constructor wires
 * Points.Add to AddNew's results before running AddNew once, so the list starts with one row.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Reactive;
using System.Reactive.Linq;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.Infrastructure.UI;

using Talneto.BaselineZ.Client.UI.ViewModels.InformationPoints.Generic;

#pragma warning disable CS8618

namespace Talneto.BaselineZ.Client.UI.ViewModels.InformationPoints;


public abstract class InformationPointImportViewModelBase<T> : DynamicBase
    where T : InformationPointRowViewModel
{
    public ObservableCollection<T> Points { get; } = new();

    protected InformationPointImportViewModelBase(IServiceResolver resolver)
    {
        var scope = resolver.BeginScope();

        // An index outside the list makes ObservableCollection.RemoveAt throw
        // ArgumentOutOfRangeException.
        RemoveRow = Command.Create<int>(Points.RemoveAt);

        AddNew = Command.Create(() =>
        {
            var newRow = scope.Resolve<T>();

            // При первом изменении строки (кроме статуса валидации) выделяем её и добавляем новую строку
            Observable.FromEventPattern<PropertyChangedEventHandler, PropertyChangedEventArgs>(
                    h => newRow.PropertyChanged += h,
                    h => newRow.PropertyChanged -= h)
                .Where(x => x.EventArgs.PropertyName != "HasErrors")
                .Take(1)
                .DoAsync(async x =>
                {
                    ((InformationPointRowViewModel)x.Sender!).IsSelected = true;
                    // This runs after construction, so AddNew is already assigned; its result
                    // reaches Points through the subscription on AddNew below.
                    await AddNew.Execute();
                })
                .Subscribe();

            return newRow;
        });

        AddNew.Subscribe(Points.Add);

        // This must come after the subscription above, or the first row would never be added to
        // Points.
        AddNew.Execute()
            .Subscribe();
    }

    /// <summary>
    /// Добавление новой строки
    /// </summary>
    public ICommand<Unit, T> AddNew { get; }

    /// <summary>
    /// Удаление строки по индексу
    /// </summary>
    public ICommand<int, Unit> RemoveRow { get; }
}
