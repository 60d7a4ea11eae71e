using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.Infrastructure.Validation;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Cores;

/// <summary>
/// A core image file of the import list, with the core, depths and wellbore read from its name;
/// it validates itself with the file validator.
/// </summary>
public sealed class CoreFileViewModel : ValidatableViewModel, ISelectable
{
    public CoreFileViewModel(string path, IValidator<CoreFileViewModel> validator, CoresImportViewModel owner)
    {
        Path = path;
        Owner = owner;
        IsSelected = true;
        ValidateAsync = () => validator.ValidateAsync(this);
    }

    private CoreFileViewModel()
    {
        Path = string.Empty;
    }

    /// <summary>
    /// The row shown when no file is listed.
    /// </summary>
    public static CoreFileViewModel Nothing { get; } = new();

    /// <summary>The import screen that lists the file (its wellbores are the ones to choose from).</summary>
    public CoresImportViewModel? Owner { get; }

    public string Path { get; }

    public string FileName => System.IO.Path.GetFileName(Path);

    public bool IsSelected
    {
        get => GetOrDefault(false);
        set => RaiseAndSetIfChanged(value);
    }

    public string? CoreSet
    {
        get => GetOrDefault<string?>();
        set => RaiseAndSetIfChanged(value);
    }

    public string? CoreName
    {
        get => GetOrDefault<string?>();
        set => RaiseAndSetIfChanged(value);
    }

    /// <summary>Top of the image, in SI units.</summary>
    public double StartMd
    {
        get => GetOrDefault<double>();
        set => RaiseAndSetIfChanged(value);
    }

    /// <summary>Bottom of the image, in SI units.</summary>
    public double EndMd
    {
        get => GetOrDefault<double>();
        set => RaiseAndSetIfChanged(value);
    }

    public string? ImageType
    {
        get => GetOrDefault<string?>();
        set => RaiseAndSetIfChanged(value);
    }

    /// <summary>The core's diameter, in SI units.</summary>
    public double Diameter
    {
        get => GetOrDefault<double>();
        set => RaiseAndSetIfChanged(value);
    }

    /// <summary>The wellbore name read from the file name.</summary>
    public string? WellboreName
    {
        get => GetOrDefault<string?>();
        set => RaiseAndSetIfChanged(value);
    }

    public WellboreModel? Wellbore
    {
        get => GetOrDefault<WellboreModel?>();
        set => RaiseAndSetIfChanged(value);
    }

    /// <summary>Creates a wellbore for this file.</summary>
    public ICommand<CoreFileViewModel, WellboreModel>? CreateNew
    {
        get => GetOrDefault<ICommand<CoreFileViewModel, WellboreModel>?>();
        set => RaiseAndSetIfChanged(value);
    }
}
