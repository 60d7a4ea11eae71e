/*
 * Holds the index window and per-axis upscale factors of one 3D grid, derives the cell counts from
 * them, reads overrides and coordinates from text files, and writes coordinate, corner-depth and
 * Eclipse-format grid files. Init sets the name and the full window. Set then either copies a
 * stored settings object or, given null, falls back to a per-name text file. Every path that
 * changes the window or the factors ends by recomputing the step counts, which TotalNumberOfCells
 * and the faulted-export limit read. The writers take coordinate and depth lists that are already
 * prepared and only format them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Data.Geometry;

namespace Talneto.BaselineZ.Client.Core.Simplifiers.Grid3D;

internal sealed class Grid3DSimplifier : IGrid3DSimplifier
{
    /// <summary>
    /// Exclusive upper bound on StepsI * StepsJ * StepsK for IsFaultedExportAllowed, so a grid of
    /// exactly 2,000,000 cells is refused.
    /// </summary>
    private readonly int MAX_CELLS_FAULTED_GRID = 2000000;

    public string Name { get; private set; }

    public int StartI { get; private set; }

    public int StartJ { get; private set; }

    public int StartK { get; private set; }

    public int EndI { get; private set; }

    public int EndJ { get; private set; }

    public int EndK { get; private set; }

    /// <summary>
    /// Factors start at 1, so the step counts equal the window size until settings or the file
    /// raise them; they divide in CalculateStepDimensions, so a zero factor makes that division
    /// throw.
    /// </summary>
    public int UpscaleI { get; private set; } = 1;

    public int UpscaleJ { get; private set; } = 1;

    public int UpscaleK { get; private set; } = 1;

    public int StepsI { get; private set; }

    public int StepsJ { get; private set; }

    public int StepsK { get; private set; }

    public string FileName { get; private set; }

    /// <summary>
    /// Set only from the WRITE_TO_ECLIPSE_FILE line of the per-name text file, where any nonzero
    /// integer makes it true.
    /// </summary>
    public bool WriteToEclipseFile { get; private set; }

    /// <summary>
    /// Must run before Set, because Set(null) builds its file path from Name. Bounds are inclusive,
    /// and the upscale factors are left untouched, so a reused instance keeps its earlier factors
    /// until Set replaces them.
    /// </summary>
    public void Init(string name, int startI, int startJ, int startK, int endI, int endJ, int endK)
    {
        Name = name;
        StartI = startI;
        StartJ = startJ;
        StartK = startK;
        EndI = endI;
        EndJ = endJ;
        EndK = endK;

        CalculateStepDimensions();
    }

    /// <summary>
    /// A null argument leaves Settings null and takes its values from the text file instead;
    /// otherwise every bound and factor from Init is replaced by the stored ones.
    /// </summary>
    public void Set(Grid3DSimplifierSettings storage)
    {
        Settings = storage;
        if (storage == null)
        {
            // Try to read data from file - override the given reset values above
            GetUpscalingFactors();
            return;
        }
        StartI = storage.StartI;
        StartJ = storage.StartJ;
        StartK = storage.StartK;
        EndI = storage.EndI;
        EndJ = storage.EndJ;
        EndK = storage.EndK;
        UpscaleI = storage.UpscaleI;
        UpscaleJ = storage.UpscaleJ;
        UpscaleK = storage.UpscaleK;
        CalculateStepDimensions();
    }

    public int TotalNumberOfCells()
    {
        return StepsI * StepsJ * StepsK;
    }

    public bool IsFaultedExportAllowed()
    {
        return TotalNumberOfCells() < MAX_CELLS_FAULTED_GRID;
    }

    public Grid3DSimplifierSettings Settings { get; private set; }

    private void CalculateStepDimensions()
    {
        // Integer division drops a trailing partial block: StartI 1, EndI 10 and UpscaleI 3 give
        // (10 - 1 + 1) / 3 = 3 steps, leaving the tenth cell out.
        StepsI = (EndI - StartI + 1) / UpscaleI;
        StepsJ = (EndJ - StartJ + 1) / UpscaleJ;
        StepsK = (EndK - StartK + 1) / UpscaleK;
    }

    /// <summary>
    /// A missing file returns at once and keeps the current values and step counts. Otherwise each
    /// line is split on tabs and spaces. The first token is matched case-insensitively against the
    /// known keys, and the second is converted with Convert.ToInt32, which throws on a non-integer.
    /// Lines with fewer than two tokens and unknown keys are skipped, and a repeated key takes its
    /// last value.
    /// </summary>
    public void GetUpscalingFactors()
    {
        FileName = "c:\\temp\\cropping\\grid3d\\" + Name + ".txt";
        if (!File.Exists(FileName))
        {
            return;
        }
        var s = new StreamReader(FileName);
        var text = s.ReadToEnd();
        s.Close();

        var lines = text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

        foreach (var line in lines)
        {
            var tokens = line.Split(new[] { '\t', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (tokens.Length >= 2)
            {
                if (tokens[0].ToUpper() == "START_I")
                {
                    StartI = Convert.ToInt32(tokens[1]);
                }
                if (tokens[0].ToUpper() == "START_J")
                {
                    StartJ = Convert.ToInt32(tokens[1]);
                }
                if (tokens[0].ToUpper() == "START_K")
                {
                    StartK = Convert.ToInt32(tokens[1]);
                }
                if (tokens[0].ToUpper() == "END_I")
                {
                    EndI = Convert.ToInt32(tokens[1]);
                }
                if (tokens[0].ToUpper() == "END_J")
                {
                    EndJ = Convert.ToInt32(tokens[1]);
                }
                if (tokens[0].ToUpper() == "END_K")
                {
                    EndK = Convert.ToInt32(tokens[1]);
                }
                if (tokens[0].ToUpper() == "UPSCALE_I")
                {
                    UpscaleI = Convert.ToInt32(tokens[1]);
                }
                if (tokens[0].ToUpper() == "UPSCALE_J")
                {
                    UpscaleJ = Convert.ToInt32(tokens[1]);
                }
                if (tokens[0].ToUpper() == "UPSCALE_K")
                {
                    UpscaleK = Convert.ToInt32(tokens[1]);
                }
                if (tokens[0].ToUpper() == "WRITE_TO_ECLIPSE_FILE")
                {
                    WriteToEclipseFile = Convert.ToInt32(tokens[1]) != 0;
                }
            }
        }

        // Recomputed once after all lines, so a file giving both bounds and factors yields steps
        // from the final values.
        CalculateStepDimensions();
    }

    /// <summary>
    /// True when any axis is coarsened, meaning some factor is above 1.
    /// </summary>
    private bool HasUpscalingValues()
    {
        return UpscaleI > 1 || UpscaleJ > 1 || UpscaleK > 1;
    }

    /// <summary>
    /// Keeps indices that are multiples of their factor on every axis: with UpscaleI 2, i = 0, 2
    /// and 4 pass, while 1 and 3 do not.
    /// </summary>
    private bool UseIndex(int i, int j, int k)
    {
        return i % UpscaleI == 0 && j % UpscaleJ == 0 && k % UpscaleK == 0;
    }

    /// <summary>
    /// Returns the COORD section of the per-name .ecl file as a flat list with six values per line,
    /// two x, y, z points each; a missing file gives an empty list.
    /// </summary>
    public List<double> GetCoordFromFile()
    {
        var ret = new List<double>();
        FileName = "c:\\temp\\cropping\\grid3d\\" + Name + ".ecl";
        if (!File.Exists(FileName))
        {
            return ret;
        }
        var s = new StreamReader(FileName);
        var text = s.ReadToEnd();
        s.Close();

        var lines = text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

        var processCoords = false;
        foreach (var line in lines)
        {
            var tokens = line.Split(new[] { '\t', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (tokens.Length >= 1)
            {
                // Values are taken only after a line whose first token starts with COORD, and
                // reading stops at a raw line starting with ZCORN; the keyword line itself
                // contributes nothing.
                if (tokens[0].StartsWith("COORD"))
                {
                    processCoords = true;
                }
                else
                {
                    if (line.StartsWith("ZCORN"))
                    {
                        break;
                    }
                    if (processCoords)
                    {
                        // Lines with fewer than six tokens, such as a closing slash, are skipped;
                        // numbers parse with the invariant culture, so a dot is always the decimal
                        // mark.
                        if (tokens.Length >= 6)
                        {
                            var x1 = Convert.ToDouble(tokens[0], CultureInfo.InvariantCulture);
                            var y1 = Convert.ToDouble(tokens[1], CultureInfo.InvariantCulture);
                            var z1 = Convert.ToDouble(tokens[2], CultureInfo.InvariantCulture);
                            var x2 = Convert.ToDouble(tokens[3], CultureInfo.InvariantCulture);
                            var y2 = Convert.ToDouble(tokens[4], CultureInfo.InvariantCulture);
                            var z2 = Convert.ToDouble(tokens[5], CultureInfo.InvariantCulture);

                            ret.AddRange([x1, y1, z1, x2, y2, z2]);
                        }
                    }
                }
            }
        }
        return ret;
    }
    /// <summary>
    /// Writes each point as three tab-separated values and ends a line after every second point, so
    /// each line holds a pair; a closing backslash line ends the list.
    /// </summary>
    public void WriteCoordsToFile(string name, List<double3T> coords)
    {
        var file = new StreamWriter("C:\\Temp\\Grid3d\\" + name + "_COORDS.txt");
        const string seperator = "\t";
        file.WriteLine("COORDS");
        var seq = 0;
        foreach (var coord in coords)
        {
            file.Write(FormattableString.Invariant($"{coord.X}{seperator}{coord.Y}{seperator}{coord.Z}{seperator}"));
            seq++;
            if (seq % 2 == 0)
            {
                file.WriteLine();
            }
        }
        file.WriteLine("\\");
        file.Close();
    }

    /// <summary>
    /// Same layout for corner depths, with ten values to a line.
    /// </summary>
    public void WriteZCornsToFile(string name, List<double> zcornsCropped)
    {
        var file = new StreamWriter("C:\\Temp\\Grid3d\\" + name + "_ZCORNS.txt");
        const string seperator = "\t";
        file.WriteLine("ZCORNS");
        var seq = 0;
        foreach (var corn in zcornsCropped)
        {
            file.Write(FormattableString.Invariant($"{corn}{seperator}"));
            seq++;
            if (seq % 10 == 0)
            {
                file.WriteLine();
            }
        }
        file.WriteLine("\\");
        file.Close();
    }

    /// <summary>
    /// The SPECGRID header uses the current step counts, so callers pass lists built for the same
    /// window and factors.
    /// </summary>
    public void WriteEclipseFile(string name, List<double3T> coords, List<double> zcorns, List<bool> actnums)
    {
        const string seperator = " ";

        var file = new StreamWriter("C:\\Temp\\Grid3d\\" + name + ".ecl");

        file.WriteLine("-- ECLIPSE file format");
        file.WriteLine("-- Exported by Talneto Technologies");
        file.WriteLine("-- Version 1.0.0");
        file.WriteLine();

        file.WriteLine("SPECGRID");
        file.WriteLine($"{StepsI} {StepsJ} {StepsK} 1 F /");
        file.WriteLine();

        file.WriteLine("GRIDUNIT");
        file.WriteLine("     'METRES' /");
        file.WriteLine();

        file.WriteLine("COORD");

        // Coordinates are taken in pairs with one line per pair, so the list must hold an even
        // count; an odd count makes coords[i + 1] throw.
        for (int i = 0; i < coords.Count; i += 2)
        {
            var coord1 = coords[i];
            var coord2 = coords[i + 1];

            // Two decimals and invariant formatting give the six-value lines that GetCoordFromFile
            // parses.
            file.WriteLine(FormattableString.Invariant($"{coord1.X:0.00} {coord1.Y:0.00} {coord1.Z:0.00} {coord2.X:0.00} {coord2.Y:0.00} {coord2.Z:0.00} "));
        }

        file.WriteLine("/");
        file.WriteLine();

        file.WriteLine("ZCORN");

        // ZCORN values go six to a line, and every value in the list is written.
        int seq = 0;
        for (int i = 0; i < zcorns.Count; i++)
        {
            file.Write(FormattableString.Invariant($"{zcorns[i]:0.00} "));
            seq++;

            if (seq % 6 == 0)
            {
                file.WriteLine();
            }
        }
        file.WriteLine("/");

        // ACTNUM is written only when a list is passed, each flag as 1 or 0, six to a line.
        if (actnums != null)
        {
            file.WriteLine();
            file.WriteLine("ACTNUM");

            seq = 0;
            for (int i = 0; i < actnums.Count; i++)
            {
                string val = actnums[i] ? "1" : "0";
                file.Write(val + " ");
                seq++;

                if (seq % 6 == 0)
                {
                    file.WriteLine();
                }
            }
            file.WriteLine("/");
        }

        file.Close();
    }
}
