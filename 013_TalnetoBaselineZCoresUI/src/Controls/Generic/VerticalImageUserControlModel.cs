/*
 * View model for a vertical CT-scan image that drives a shared texture-map view model. Reactive
 * subscriptions rebuild its 360 image and vertical scale when the radius or scan changes, and swap
 * its mapping image when the color set or inversion flag changes. A further subscription turns the
 * current slice into a pixel row from the control height. Reconcile loads a scan by first
 * resetting every value, then setting each limit before the value it clamps. TranslateScaleTuple
 * is a plain immutable holder of translation and scale values.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Media;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Cores.UI.ColorSets;
using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Factories;
using Talneto.BaselineZ.Data;

namespace Talneto.BaselineZ.Cores.UI.Controls.Generic;

public class VerticalImageUserControlModel : DynamicBase
{
  public VerticalImageUserControlModel(TextureMapUserControlModel shadedImageUserControlModel, IBitmapSourceFactory bitmapSourceFactory)
  {
    ImageUserControlModel = shadedImageUserControlModel;

    this.WhenAnyValue(x => x.Radius, x => x.CtScanDto)
      .Subscribe
      (
        x =>
        {
          var (radius, ctScanDto) = x;
          // An image is built only for a present scan with a positive radius, NK above zero and
          // values. Otherwise the image is cleared and the scale returns to 1.
          if (ctScanDto != null && radius > 0 && ctScanDto.NK > 0 && ctScanDto.HasValues)
          {
            ImageUserControlModel.ImageSource = bitmapSourceFactory.Create360(ctScanDto, radius);
            var circumference = Math.PI * ctScanDto.Diameter;
            // ScaleY = 1 / ((NK / CircumferenceResolution) * (π·Diameter / Length)), and the cast
            // avoids integer division. For example, NK 100, resolution 200, diameter 2 and length
            // 10 give 0.5 * 0.628 = 0.314, so ScaleY ≈ 3.18.
            ImageUserControlModel.ScaleY = 1.0 / ((double)ctScanDto.NK / ctScanDto.CircumferenceResolution * (circumference / ctScanDto.Length));
          }
          else
          {
            ImageUserControlModel.ImageSource = null;
            ImageUserControlModel.ScaleY = 1.0;
          }
        }
      );

    // The filter skips updates while MaximumSlice is 0 or the height is unmeasured, which avoids
    // dividing by zero. For example, slice 50 of 100 at height 400 gives PixelSlice 200.
    this.WhenAnyValue(x => x.MaximumSlice, x => x.ActualHeight, x => x.CurrentSlice)
      .Where(x => x.Item1 > 0 && x.Item2 > 0.0)
      .Subscribe
      (
        x =>
        {
          var (maximumSlice, actualHeight, currentSlice) = x;
          PixelSlice = currentSlice * (actualHeight / maximumSlice);
        }
      );

    // A null color set is ignored, so the previous mapping image stays in place.
    this.WhenAnyValue(x => x.ColorSet, x => x.InvertColorSet)
      .Where(x => x.Item1 is not null)
      .Subscribe
      (
        x =>
        {
          var (colorSet, invertColorSet) = x;
          ImageUserControlModel.MappingImageSource = invertColorSet == false ? colorSet.ImageSource : colorSet.ImageSourceInverted;
        }
      );
  }

  public TextureMapUserControlModel ImageUserControlModel { get; }

  public CTScanDto? CtScanDto { get => GetOrDefault<CTScanDto?>(null);private set => RaiseAndSetIfChanged(value); }

  /// <summary>
  /// The setter clamps the value to the range 1 to MaximumRadius. When MaximumRadius is 0 or less,
  /// the result is 1, so Reset's Radius = 0 stores 1.
  /// </summary>
  public int Radius { get => GetOrDefault(0); set => RaiseAndSetIfChanged(Math.Max(Math.Min(MaximumRadius, value), 1)); }

  public int MaximumRadius { get => GetOrDefault(0); set => RaiseAndSetIfChanged(value); }

  /// <summary>
  /// The setter clamps the value to the range 0 to MaximumSlice, so MaximumSlice must be set before
  /// this.
  /// </summary>
  public int CurrentSlice { get => GetOrDefault(0); set => RaiseAndSetIfChanged(Math.Max(Math.Min(MaximumSlice, value), 0)); }

  public int MaximumSlice { get => GetOrDefault(0); set => RaiseAndSetIfChanged(value); }

  public double PixelSlice { get => GetOrDefault(0.0); set => RaiseAndSetIfChanged(value); }

  public double ActualHeight { get => this.GetOrDefault(0.0); set => this.RaiseAndSetIfChanged(value); }

  public Color LineColor { get => this.GetOrDefault(Colors.Red); set => this.RaiseAndSetIfChanged(value); }

  public ColorSet? ColorSet { get => GetOrDefault((ColorSet?)null); set => RaiseAndSetIfChanged(value); }

  public bool InvertColorSet { get => GetOrDefault(false); set => RaiseAndSetIfChanged(value); }

  public void Reconcile(CTScanDto ctScanDto)
  {
    // Clearing CtScanDto first makes the image subscription drop the old image before the new
    // scan's values arrive.
    Reset();

    CtScanDto = ctScanDto;
    // Each limit is set before the value it clamps, so Radius and CurrentSlice are not cut to
    // stale limits. For example, NI 512 gives a MaximumRadius of 255.
    MaximumRadius = ctScanDto.NI / 2 - 1;
    Radius = ctScanDto.OutputRadius;
    MaximumSlice = ctScanDto.NK - 1;
    CurrentSlice = ctScanDto.CurrentSlice;
  }

  private void Reset()
  {
    CtScanDto = null;
    MaximumRadius = 0;
    Radius = 0;
    MaximumSlice = 0;
    CurrentSlice = 0;
  }
}

/// <summary>
/// Immutable snapshot of translation offsets and scale factors, built either from raw numbers or
/// from the current values of a TranslateTransform and ScaleTransform pair.
/// </summary>
public class TranslateScaleTuple
{
  public double TX { get; }
  public double TY { get; }
  public double SX { get; }
  public double SY { get; }

  public TranslateScaleTuple(double tX, double tY, double sX, double sY)
  {
    TX = tX;
    TY = tY;
    SX = sX;
    SY = sY;
  }

  public TranslateScaleTuple(TranslateTransform translateTransform, ScaleTransform scaleTransform)
  {
    TX = translateTransform.X;
    TY = translateTransform.Y;
    SX = scaleTransform.ScaleX;
    SY = scaleTransform.ScaleY;
  }
}
