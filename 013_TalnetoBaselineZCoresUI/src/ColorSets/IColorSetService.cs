/*
 * Exposes the loaded colour sets as a read-only sequence.
 */
namespace Talneto.BaselineZ.Cores.UI.ColorSets;

public interface IColorSetService
{
    IEnumerable<ColorSet> ColorSets { get; }
}
