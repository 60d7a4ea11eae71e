/*
 * Holds the editable details of a log set: a discrete flag, template, unit, 2D range and a
 * collection of per-class view models, with each setter raising change notification through
 * RaiseAndSetIfChanged. The SelectColor command lets the user pick a color for one class and
 * writes it into that class's Color, which notifies in turn.
 */
using System;
using System.Collections.Generic;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Infrastructure.Geometry;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Details;

public class LogSetDetailsViewModel : GenericDetailsViewModel<LogSetModel>
{
    private bool isDiscrete;
    private string template;
    private string unit;
    private Size2D range;
    private ICollection<LogClassViewModel> classes;

    public LogSetDetailsViewModel()
    {
        SelectColor = Command.Create<LogClassViewModel>(@class =>
        {
            // The using declaration disposes the dialog when the command lambda ends, whether or
            // not a color was chosen.
            using var dialog = new System.Windows.Forms.ColorDialog();
            // IsReadOnly is tested first, so with short-circuit && a read-only view never opens
            // the dialog; a cancelled dialog leaves the color unchanged.
            if (IsReadOnly == false && dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Only the red, green and blue channels are copied, so any alpha from the dialog
                // is dropped.
                @class.Color = new ColorModel(dialog.Color.R, dialog.Color.G, dialog.Color.B);
            }
        });
    }

    public ICommand<LogClassViewModel, System.Reactive.Unit> SelectColor { get; }

    public bool IsDiscrete
    {
        get => isDiscrete;
        set => RaiseAndSetIfChanged(ref isDiscrete, value);
    }

    public string Template
    {
        get => template;
        set => RaiseAndSetIfChanged(ref template, value);
    }

    public string Unit
    {
        get => unit;
        set => RaiseAndSetIfChanged(ref unit, value);
    }

    public Size2D Range
    {
        get => range;
        set => RaiseAndSetIfChanged(ref range, value);
    }

    public ICollection<LogClassViewModel> Classes
    {
        get => classes;
        set => RaiseAndSetIfChanged(ref classes, value);
    }
}

/// <summary>
/// Name, Value, Min and Max are init-only and fixed after construction; Color is the only member
/// that can change and raise notification.
/// </summary>
public sealed class LogClassViewModel : Infrastructure.Dynamic.DynamicBase
{
    private ColorModel color;

    public string Name { get; init; }

    public int Value { get; init; }

    public double Min { get; init; }

    public double Max { get; init; }

    public ColorModel Color
    {
        get => color;
        set => RaiseAndSetIfChanged(ref color, value);
    }
}
