/*
 * WPF pixel-shader effect that feeds two textures and two normalized limits to a compiled shader
 * loaded from this assembly's resources. MainTexture and MappingTexture map to sampler registers 0
 * and 1. MinNormalized and MaxNormalized map to constant registers 0 and 1, with defaults of 0 and
 * 1.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;

namespace Talneto.BaselineZ.Cores.UI.Controls.Generic.Shaders;

public class TresholdTextureMapEffect : ShaderEffect
{
  /// <summary>
  /// A single PixelShader instance is shared by every effect instance; the pack URI points at the
  /// .ps resource compiled into this assembly.
  /// </summary>
  private static readonly PixelShader _pixelShader = new()
  {
    UriSource = MakePackUri("Controls/Generic/Shaders/TresholdTextureMapEffect.ps")
  };

  public static readonly DependencyProperty MainTextureProperty = ShaderEffect.RegisterPixelShaderSamplerProperty("MainTexture", typeof(TresholdTextureMapEffect), 0);
  public static readonly DependencyProperty MappingTextureProperty = ShaderEffect.RegisterPixelShaderSamplerProperty("MappingTexture", typeof(TresholdTextureMapEffect), 1);

  public static readonly DependencyProperty MinNormalizedProperty = 
    DependencyProperty.Register("MinNormalized", typeof(float), typeof(TresholdTextureMapEffect),
    new UIPropertyMetadata(0.0f, PixelShaderConstantCallback(0)));
    
  public static readonly DependencyProperty MaxNormalizedProperty =
    DependencyProperty.Register("MaxNormalized", typeof(float), typeof(TresholdTextureMapEffect),
      new UIPropertyMetadata(1.0f, PixelShaderConstantCallback(1)));
  
  public TresholdTextureMapEffect()
  {
    this.PixelShader = _pixelShader;

    // UpdateShaderValue pushes each property's current value to the shader, defaults included,
    // because the constant callbacks fire only when a value changes.
    this.UpdateShaderValue(MainTextureProperty);
    this.UpdateShaderValue(MappingTextureProperty);
    this.UpdateShaderValue(MinNormalizedProperty);
    this.UpdateShaderValue(MaxNormalizedProperty);
  }

  public static Uri MakePackUri(string relativeFile)
  {
    // Assembly.ToString() returns the full name, for example "MyLib, Version=..., Culture=...".
    // The part before the first comma is the simple name, which yields the relative pack URI
    // "MyLib;component/Controls/...".
    var uriString = typeof(TresholdTextureMapEffect).Assembly.ToString().Split(',')[0] + ";component/" + relativeFile;
    return new Uri(uriString, UriKind.Relative);
  }

  public Brush MainTexture
  {
    get => (Brush)GetValue(MainTextureProperty);
    set => SetValue(MainTextureProperty, value);
  }
  public Brush MappingTexture
  {
    get => (Brush)GetValue(MappingTextureProperty);
    set => SetValue(MappingTextureProperty, value);
  }
  public float MinNormalized
  {
    get => (float)GetValue(MinNormalizedProperty);
    set => SetValue(MinNormalizedProperty, value);
  }
  public float MaxNormalized
  {
    get => (float)GetValue(MaxNormalizedProperty);
    set => SetValue(MaxNormalizedProperty, value);
  }
}
