using System.Windows.Media;
using Talneto.BaselineZ.Client.Application.Models;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Details;

/// <summary>
/// The details of a core image: its depth range, kind, diameter, file size and a preview.
/// </summary>
public class CoreImageDetailsViewModel : GenericDetailsViewModel<CoreImageModel>
{
    public double StartMD
    {
        get => GetOrDefault<double>();
        set => RaiseAndSetIfChanged(value);
    }

    public double EndMD
    {
        get => GetOrDefault<double>();
        set => RaiseAndSetIfChanged(value);
    }

    public string? ImageType
    {
        get => GetOrDefault<string?>();
        set => RaiseAndSetIfChanged(value);
    }

    public double Diameter
    {
        get => GetOrDefault<double>();
        set => RaiseAndSetIfChanged(value);
    }

    /// <summary>The size of the image file in bytes.</summary>
    public long ImageSize
    {
        get => GetOrDefault<long>();
        set => RaiseAndSetIfChanged(value);
    }

    public ImageSource? Preview
    {
        get => GetOrDefault<ImageSource?>();
        set => RaiseAndSetIfChanged(value);
    }
}
