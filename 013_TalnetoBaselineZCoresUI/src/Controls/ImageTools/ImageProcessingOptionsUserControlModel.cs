using System;
using System.Linq;
using System.Reactive.Disposables;
using System.Windows.Media;
using Talneto.BaselineZ.Cores.UI.Helpers;
using Talneto.BaselineZ.Cores.UI.Utils;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using ReactiveUI;
using CompressionMethod = Talneto.BaselineZ.Cores.UI.Utils.CompressionMethod;
using Math = System.Math;

namespace Talneto.BaselineZ.Cores.UI.Controls.ImageTools;

/// <summary>
/// Image processing options (resize, rotation, compression and background) for the image tools.
/// </summary>
public sealed class ImageProcessingOptionsUserControlModel : DynamicBase
{
    /// <summary>
    /// Class who provide text Enum Rotate option.
    /// </summary>
    public class RotateOptionLookup : EnumLookup<RotateOption> { }

    /// <summary>
    /// Class who provide text Enum Compression method option.
    /// </summary>
    public class CompressionMethodLookup : EnumLookup<CompressionMethod> { }

    /// <summary>
    /// Return a percent value represent how much the current image is resized, from 1 to 100.
    /// </summary>
    /// <value> The corresponding percent value. </value>
    public double Resize
    {
        get { return GetOrDefault(100.0D); }
        // Values are clamped to 1..100 before storing. For example, 0 is stored as 1 and 250 as
        // 100, while 37.5 stays 37.5. The default of 100 means no resizing.
        set { RaiseAndSetIfChanged(Math.Max(1.0D, Math.Min(100.0D, value))); }
    }

    /// <summary>
    /// Gets the rotate options.
    /// </summary>
    /// <value> The rotate options. </value>
    public System.Collections.Generic.IEnumerable<RotateOptionLookup> RotateOptions { get; }

    /// <summary>
    /// Gets or sets the selected rotate option.
    /// </summary>
    /// <value>
    /// The selected rotate option.
    /// </value>
    public RotateOption SelectedRotateOption
    {
        get { return GetOrDefault(RotateOption.None); }
        set { RaiseAndSetIfChanged(value); }
    }

    /// <summary>
    /// Gets the compression method options.
    /// </summary>
    /// <value> The compression method options. </value>
    public System.Collections.Generic.IEnumerable<CompressionMethodLookup> CompressionMethodOptions { get; }

    /// <summary>
    /// Gets or sets the selected compression method.
    /// </summary>
    /// <value> The selected compression method. </value>
    public CompressionMethod SelectedCompressionMethod
    {
        get { return GetOrDefault(CompressionMethod.Jpg); }
        set { RaiseAndSetIfChanged(value); }
    }

    /// <summary>
    /// Gets or sets the image quality level. Jpeg compression only. Valid values are 1 to 100 inclusive.
    /// </summary>
    /// <value>
    /// The value JPEG image quality level.
    /// </value>
    public int QualityLevel
    {
        get { return GetOrDefault(75); }
        // Values are clamped to 1..100. For example, 0 becomes 1 and 120 becomes 100.
        set { RaiseAndSetIfChanged(Math.Max(1, Math.Min(100, value))); }
    }

    /// <summary>
    /// Gets the background type when image compress to non support transparency type file names "jpg"
    /// the default white color.
    /// </summary>
    /// <value>
    /// The background color.
    /// </value>
    public Color BackgroundColor
    {
        get { return GetOrDefault(Colors.White); }
        set { RaiseAndSetIfChanged(value); }
    }

    /// <summary>
    /// Gets a value indicating whether the background of image should be transparent.
    /// Only valid for "png" "gif".
    /// </summary>
    /// <value>
    ///   <c>true</c> if [background transparent]; otherwise, <c>false</c>.
    /// </value>
    public bool BackgroundTransparent
    {
        get { return GetOrDefault(false); }
        set { RaiseAndSetIfChanged(value); }
    }

    /// <summary>
    /// Gets a value indicating whether [trim core length].
    /// </summary>
    /// <value><c>true</c> if [trim core length]; otherwise, <c>false</c>.</value>
    public bool TrimCoreLength
    {
        get { return GetOrDefault(false); }
        set { RaiseAndSetIfChanged(value); }
    }

    /// <summary>
    /// Gets the color picker.
    /// </summary>
    /// <value>The color picker.</value>
    public IColorPicker ColorPicker { get; }

    /// <summary>
    /// Initializes a new instance of the <see cref="ImageProcessingOptionsUserControlModel" /> class.
    /// </summary>
    /// <param name="colorPicker"></param>
    public ImageProcessingOptionsUserControlModel(IColorPicker colorPicker)
    {
        ColorPicker = colorPicker;

        // The query is never materialized, so each enumeration re-runs Enum.GetValues and builds
        // new lookup objects. Lookups from two enumerations are therefore different instances.
        RotateOptions = (from RotateOption x in Enum.GetValues(typeof(RotateOption))
                         select new RotateOptionLookup
                         {
                             Item = x,
                             Display = EnumUtils.GetDescription(x)
                         });

        CompressionMethodOptions = (from CompressionMethod x in Enum.GetValues(typeof(CompressionMethod))
                                    select new CompressionMethodLookup
                                    {
                                        Item = x,
                                        Display = EnumUtils.GetDescription(x)
                                    });

        // WhenAnyValue emits the picker's current color on subscribe. So after construction
        // BackgroundColor holds the picker's color, not the White default, and every later pick
        // overwrites it.
        ColorPicker.WhenAnyValue(x => x.Color).Subscribe(x =>
        {
            BackgroundColor = x;
        });
    }

    /// <summary>
    /// Reconciles the specified dto image processing options dto setOption.
    /// </summary>
    /// <param name="dtoImageProcessingOptionsDto">The dto image processing options dto.</param>
    public void Reconcile(Dtos.ImageProcessingOptionsDto dtoImageProcessingOptionsDto)
    {
        // Each assignment raises its own change notification, so observers can see a mix of old
        // and new values until the method finishes.
        SelectedCompressionMethod = dtoImageProcessingOptionsDto.SelectedCompressionMethod;
        // The dto holds Scale as a fraction and this property as a percent. For example, Scale 0.5
        // gives 50. Scale 0 is clamped to 1, so Store then returns 0.01, not 0.
        Resize = dtoImageProcessingOptionsDto.Scale * 100;
        SelectedRotateOption = dtoImageProcessingOptionsDto.RotateOption;
        // Out-of-range quality values are clamped here, so Store may not return what was passed
        // in.
        QualityLevel = dtoImageProcessingOptionsDto.QualityLevel;
        // The picker's Color is not updated here, so the picker and BackgroundColor can differ
        // until the next pick.
        BackgroundColor = dtoImageProcessingOptionsDto.BackgroundColor;
        BackgroundTransparent = dtoImageProcessingOptionsDto.BackgroundTransparent;
        TrimCoreLength = dtoImageProcessingOptionsDto.TrimCoreLength;
    }

    /// <summary>
    /// Stores this instance.
    /// </summary>
    /// <returns>The method options store as Dto.</returns>
    public Dtos.ImageProcessingOptionsDto Store()
    {
        // Resize is a double, so the division keeps fractions. For example, 75 gives 0.75, and
        // Scale always lies between 0.01 and 1.
        return new Dtos.ImageProcessingOptionsDto
        {
            SelectedCompressionMethod = SelectedCompressionMethod,
            Scale = Resize / 100,
            RotateOption = SelectedRotateOption,
            QualityLevel = QualityLevel,
            BackgroundColor = BackgroundColor,
            BackgroundTransparent = BackgroundTransparent,
            TrimCoreLength = TrimCoreLength
        };
    }
}
