/*
 * Imports every colour set once, at construction, and keys them by Name; two sets with the same
 * name make Dictionary.Add throw.
 */
namespace Talneto.BaselineZ.Cores.UI.ColorSets;

internal class ColorSetService : IColorSetService
{
    private readonly Dictionary<string, ColorSet> m_colorSets = [];

    public ColorSetService(IColorSetImporter colorSetImporter)
    {
        foreach (var colorSet in colorSetImporter.ImportXml())
        {
            m_colorSets.Add(colorSet.Name, colorSet);
        }
    }

    public IEnumerable<ColorSet> ColorSets => m_colorSets.Values;
}
