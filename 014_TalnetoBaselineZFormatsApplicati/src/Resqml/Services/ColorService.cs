/*
 * Builds colors whose red, green and blue components are each drawn in [0, 1) from one shared
 * static generator, with alpha fixed at 1.
 */
using Talneto.BaselineZ.Data.Domain;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services;

internal class ColorService : IColorService
{
    private static readonly Random Random = new Random();

    public ColorT GetRandomColor() {
        return new ColorT {
            R = (float)Random.NextDouble(),
            G = (float)Random.NextDouble(),
            B = (float)Random.NextDouble(),
            A = 1f
        };
    }
}
