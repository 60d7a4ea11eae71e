/*
 * Provides the base for one import row: shared name, text, category, file list, colour and
 * selection state, plus commands that fill the file list and colour from system dialogs. Each
 * property is kept through GetOrDefault and RaiseAndSetIfChanged, so a change raises a
 * notification. Derived rows turn their state into command data through GetData.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Reactive;
using System.IO;

using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.Application.Commands.InformationPoints;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Client.Infrastructure;

#pragma warning disable CS8618

namespace Talneto.BaselineZ.Client.UI.ViewModels.InformationPoints;

public abstract class InformationPointRowViewModel : ValidatableViewModel, ISelectable
{
    /// <summary>
    /// Derived rows build the import command's InformationPoint from their current properties.
    /// </summary>
    public abstract InformationPointsImportCommand.InformationPoint GetData();

    protected InformationPointRowViewModel()
    {
        // Открытие диалогового окна выбора файла
        SelectFiles = Command.Create(() =>
        {
            var openFileDialog = new Microsoft.Win32.OpenFileDialog()
            {
                Multiselect = true,
            };

            // ShowDialog returns a nullable bool, so a cancelled or closed dialog is not equal to
            // true.
            if (openFileDialog.ShowDialog() == true)
            {
                Files = openFileDialog.FileNames;
            }

            else Files = Array.Empty<string>();
        });

        // Открытие диалогового окна выбора цвета
        SelectColor = Command.Create(() =>
        {
            var dialog = new ColorDialog();

            var result = dialog.ShowDialog();

            // When the colour dialog is cancelled, Color keeps its previous value.
            if (result is DialogResult.OK)
            {
                // Only red, green and blue are copied; the alpha channel of the chosen colour is
                // dropped.
                Color = new ColorModel(dialog.Color.R, dialog.Color.G, dialog.Color.B);
            }
        });
    }

    public ICommand<Unit, Unit> SelectFiles { get; }

    public ICommand<Unit, Unit> SelectColor { get; }

    public bool IsSelected
    {
        // The import base view model sets this on a row's first edit.
        get => GetOrDefault(false);
        set => RaiseAndSetIfChanged(value);
    }

    public string Name
    {
        get => GetOrDefault<string>()!;
        set => RaiseAndSetIfChanged(value);
    }

    public string Text
    {
        get => GetOrDefault<string>()!;
        set => RaiseAndSetIfChanged(value);
    }

    public string Category
    {
        get => GetOrDefault<string>()!;
        set => RaiseAndSetIfChanged(value);
    }

    public string[] Files
    {
        // Until files are chosen, an empty array is returned, so callers need no null check.
        get => GetOrDefault(Array.Empty<string>());
        set => RaiseAndSetIfChanged(value);
    }

    public ColorModel Color
    {
        // Until a colour is chosen, a row's colour is white.
        get => GetOrDefault(ColorModel.White);
        set => RaiseAndSetIfChanged(value);
    }
}
