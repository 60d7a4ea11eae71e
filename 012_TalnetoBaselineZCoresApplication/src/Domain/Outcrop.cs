/*
 * Outcrop item built on CoreItem, which receives its Name, and carrying its source file name,
 * color, data payload and texture list.
 */
using System.Collections.Generic;
using Talneto.BaselineZ.Client.Core.Handlers.Import;
using Talneto.BaselineZ.Client.Infrastructure.Enums;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Data.Domain;

namespace Talneto.BaselineZ.Cores.Application.Domain;

public record Outcrop(string Name,
                      string FileName,
                      ColorModel Color,
                      OutcropT Data,
                      List<TextureData> Textures) 
    : CoreItem(Name)
{
    /// <summary>
    /// Defaults to OutcropSurface; because the setter is init-only, an object initializer or
    /// with-expression can still set another surface type.
    /// </summary>
    public SurfaceType SurfaceType { get; init; } = SurfaceType.OutcropSurface;
}
