/*
 * Writes value-count histograms as plain text, one line per bin of the form "value count". The
 * instance SaveData builds a Histogram from pixel data and passes it to the file-name overload.
 * The ICTScanDto overload writes the dto's existing histogram to OutputFile plus "-data.txt".
 */
using Talneto.BaselineZ.Cores.UI.Dtos;
using System.IO;

namespace Talneto.BaselineZ.Cores.UI.FileCreators
{
    public class HistogramFileCreator : IHistogramFileCreator
    {
        public void SaveData(PixelDataDto pixelData, string fileName)
        {
            Histogram hist = new();
            var pixels = pixelData.Values;
            // Only entries 0, 4, 8 and so on are counted, and values at or above MaxValue are
            // skipped. A new key starts at 1 and later hits increment it.
            for (int i = 0; i < pixels.Length; i += 4)
            {
                var value = pixels[i];
                if (value >= pixelData.MaxValue) continue;

                if (hist.Bins.ContainsKey(value))
                    hist.Bins[value] += 1;
                else
                    hist.Bins[value] = 1;
            }
            SaveData(hist, fileName);
        }

        public static void SaveData(Histogram hist, string fileName)
        {
            StreamWriter writer = new StreamWriter(fileName);
            // Lines follow the order in which the Bins keys enumerate.
            foreach (int id in hist.Bins.Keys)
                writer.WriteLine(id.ToString() + " " + hist.Bins[id].ToString());
            writer.Close();
        }

        public static void SaveData(ICTScanDto dataDto)
        {
            StreamWriter writer = new StreamWriter(dataDto.OutputFile + "-data.txt");
            foreach (int id in dataDto.Histogram.Bins.Keys)
                writer.WriteLine(id.ToString() + " " + dataDto.Histogram.Bins[id].ToString());
            writer.Close();
        }
    }
}
