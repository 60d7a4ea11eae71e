/*
 * Produces random opaque colors: R, G and B are each drawn in [0, 1) from one shared static
 * Random, and alpha is always 1.
 */
using Talneto.BaselineZ.Data.Domain;

namespace Talneto.BaselineZ.Resqml.Application.Services;

internal class ColorService : IColorService
{
    private static readonly Random Random = new Random();
    
    public ColorT GetRandomColor()
    {
        return new ColorT
        {
            R = (float)Random.NextDouble(),
            G = (float)Random.NextDouble(),
            B = (float)Random.NextDouble(),
            A = 1.0f
        };
    }
}
