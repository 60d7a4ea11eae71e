/*
 * Reads the colour-set dictionary embedded as an assembly resource and turns each joaColorSet
 * element into a ColorSet. Each set's joaColorDef elements are colour stops with a Labda position.
 * CreateColorSet samples 256 evenly spaced positions from 0 to 1, uses GetInterval to find the two
 * stops around each, and blends their red, green and blue linearly before handing the table to the
 * ColorSet.
 */
using System.Globalization;
using System.IO;
using System.Xml.Linq;
using Talneto.BaselineZ.Client.Infrastructure.Registration;

namespace Talneto.BaselineZ.Cores.UI.ColorSets;

internal sealed class ColorSetImporter: IColorSetImporter
{
    public IEnumerable<ColorSet> ImportXml()
    {
        string joaColorSetDictionaryJewelSuiteXml;
        using (var inputStream =
               GetType().Assembly.GetManifestResourceStream(
                   "Talneto.BaselineZ.Cores.UI.ColorSets.ColorSetDictionaryJewelSuite.xml"))
        {
            using StreamReader streamReader = new(inputStream!);
            joaColorSetDictionaryJewelSuiteXml = streamReader.ReadToEnd();
        }

        // An empty resource is reported as a missing file rather than parsed.
        if (string.IsNullOrEmpty(joaColorSetDictionaryJewelSuiteXml))
        {
            throw new FileNotFoundException("Unable to load ColorSetDictionaryJewelSuite.xml");
        }

        // Expects a joaColorSetDictionary root; each set needs a Name and each stop needs Red,
        // Green and Blue in 0 to 255 plus Labda, or the parsing throws.
        var joaColorSetDictionaryJewelSuiteElements = XDocument.Parse(joaColorSetDictionaryJewelSuiteXml)
            .Element("joaColorSetDictionary")!.Elements("joaColorSet");

        var colorSets = new List<ColorSet>();

        foreach (var joaColorSetDictionaryJewelSuiteElement in joaColorSetDictionaryJewelSuiteElements)
        {
            var joaColorSetDictionaryName = joaColorSetDictionaryJewelSuiteElement.Attribute("Name")!.Value;

            var joaColorDefs = joaColorSetDictionaryJewelSuiteElement.Elements("joaColorDef");

            var byteColors = new List<ImportedColor>();
            foreach (var joaColorDef in joaColorDefs)
            {
                // Labda is parsed with the invariant culture so a decimal point works under any
                // locale.
                var byteColor = new ImportedColor(
                    byte.Parse(joaColorDef.Attribute("Red")!.Value),
                    byte.Parse(joaColorDef.Attribute("Green")!.Value),
                    byte.Parse(joaColorDef.Attribute("Blue")!.Value),
                    double.Parse(joaColorDef.Attribute("Labda")!.Value, CultureInfo.InvariantCulture)
                );
                byteColors.Add(byteColor);
            }

            colorSets.Add(CreateColorSet(byteColors, joaColorSetDictionaryName));
        }

        return colorSets;
    }

    private ColorSet CreateColorSet(IReadOnlyList<ImportedColor> byteColors, string name)
    {
        // Resolved from the container so it gets its bitmap factory.
        var colorSet = ServiceRoot.Resolve<ColorSet>();
        colorSet.Name = name;
        var bytes = new byte[ColorSet.NrOfColors, 3];
        for (var i = 0; i < ColorSet.NrOfColors; i++)
        {
            var labda = (double)i / 255;
            var (index1, index2) = GetInterval(byteColors, labda);

            // Example: stops at 0 (black) and 1 (white). i = 128 gives labda 128/255, alpha 128/255
            // and red 128.
            var alpha = (labda - byteColors[index1].Labda) / (byteColors[index2].Labda - byteColors[index1].Labda);
            var r = byteColors[index1].Red + alpha * (byteColors[index2].Red - byteColors[index1].Red);
            var g = byteColors[index1].Green + alpha * (byteColors[index2].Green - byteColors[index1].Green);
            var b = byteColors[index1].Blue + alpha * (byteColors[index2].Blue - byteColors[index1].Blue);

            // The casts truncate, so a blended 127.9 is stored as 127.
            bytes[i, 0] = (byte)r;
            bytes[i, 1] = (byte)g;
            bytes[i, 2] = (byte)b;
        }

        colorSet.SetBytes(bytes);
        return colorSet;
    }

    /// <summary>
    /// Returns the adjacent pair of stops that brackets labda, assuming at least two stops in
    /// ascending Labda order. With stops at 0, 0.5 and 1 and labda 0.3, the first stop at or above
    /// it is index 1, giving (0, 1); labda 0 hits index 0 and is clamped up to (0, 1). When no stop
    /// reaches labda, the last two stops are used and the blend extrapolates.
    /// </summary>
    private static Tuple<int, int> GetInterval(IReadOnlyList<ImportedColor> byteColors, double labda)
    {
        var index = 0;
        foreach (var byteColor in byteColors)
        {
            if (byteColor.Labda >= labda)
            {
                var smallerIndex = Math.Max(0, Math.Min(index - 1, byteColors.Count - 2));
                var higherIndex = smallerIndex + 1;
                return new Tuple<int, int>(smallerIndex, higherIndex);
            }

            index++;
        }

        return new Tuple<int, int>(byteColors.Count - 2, byteColors.Count - 1);
    }

    private readonly struct ImportedColor(byte red, byte green, byte blue, double labda)
    {
        public byte Blue { get; } = blue;

        public byte Green { get; } = green;

        public byte Red { get; } = red;

        public double Labda { get; } = labda;
    }
}
