/*
 * Supplies the colour sets read from their XML source.
 */
namespace Talneto.BaselineZ.Cores.UI.ColorSets;

public interface IColorSetImporter
{
    IEnumerable<ColorSet> ImportXml();
}
