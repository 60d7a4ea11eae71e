using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows.Media;
using Talneto.BaselineZ.Cores.UI.Utils;

namespace Talneto.BaselineZ.Cores.UI.Controls.ImageTools;

public sealed partial class ImageProcessingOptionsUserControlModel : Client.Infrastructure.Dynamic.DynamicBase
{
    /// <summary>
    /// Get-only lists that the view binds one-way as combo box items.
    /// </summary>
    public IEnumerable<CompressionMethodLookup> CompressionMethodOptions { get; }
    public IEnumerable<RotateOptionLookup> RotateOptions { get; }

    public CompressionMethod SelectedCompressionMethod
    {
        get => GetOrDefault<CompressionMethod>();
        set => RaiseAndSetIfChanged(value);
    }
    
    public double Resize
    {
        // Until set, this reads ImageProcessingConst.DefaultResizeRatio. QualityLevel likewise
        // falls back to DefaultQualityLevel.
        get => GetOrDefault(ImageProcessingConst.DefaultResizeRatio);
        set => RaiseAndSetIfChanged(value);
    }
    
    public RotateOption SelectedRotateOption
    {
        get => GetOrDefault<RotateOption>();
        set => RaiseAndSetIfChanged(value);
    }

    public int QualityLevel
    {
        get => GetOrDefault(ImageProcessingConst.DefaultQualityLevel);
        set => RaiseAndSetIfChanged(value);
    }

    public bool BackgroundTransparent
    {
        get => GetOrDefault();
        set => RaiseAndSetIfChanged(value);
    }
    
    public bool TrimCoreLength
    {
        get => GetOrDefault();
        set => RaiseAndSetIfChanged(value);
    }

    /// <summary>
    /// Read through from ColorPicker. This property has no setter of its own.
    /// </summary>
    public Color BackgroundColor => ColorPicker.Color;
}
