/*
 * Exports a RESQML IJK grid and its properties as an Eclipse-style text deck, possibly coarsened.
 * CreateSimplifier must run first. It loads or creates the grid's simplifier settings and sets
 * m_grid3DSimplifier, whose start indices, upscale factors and step counts every later step reads.
 * WriteGrid then opens the file and writes SPECGRID, GRIDUNIT, COORD and ZCORN. The property
 * writers sample one source cell per coarse block, and the overload that takes many properties
 * ends with ACTNUM. The Write methods close the StreamWriter that WriteGrid returns.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Talneto.BaselineZ.Client.Core.Simplifiers.Grid3D;
using Talneto.BaselineZ.Formats.Application.Resqml.Helpers;
using Talneto.BaselineZ.Formats.Application.Resqml.Models;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Readers;
using v201_1 = resqml.v201;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Writers;

internal class EclipseWriter : IEclipseWriter
{
    private readonly IGridHelper m_gridHelper;
    private readonly IPropertyHelper m_propertyHelper;
    private readonly IRaftRepository m_raftRepository;
    private readonly IGrid3DSimplifierService m_simplifierService;
    /// <summary>
    /// Reassigned at the start of every Write; all writing helpers read the current grid's steps,
    /// starts and upscale factors from it.
    /// </summary>
    private IGrid3DSimplifier m_grid3DSimplifier;
    private readonly IGrid3DSimplifierSettingsStorage m_grid3DSimplifierSettingsStorage;
    private readonly Talneto.BaselineZ.Client.Application.Services.IOptimizationService m_optimizationService;

    public EclipseWriter(IGridHelper gridHelper, IPropertyHelper propertyHelper, IRaftRepository raftRepository, IGrid3DSimplifierService simplifierService, IGrid3DSimplifierSettingsStorage grid3DSimplifierSettingsStorage, Talneto.BaselineZ.Client.Application.Services.IOptimizationService optimizationService)
    {
        m_gridHelper = gridHelper;
        m_propertyHelper = propertyHelper;
        m_raftRepository = raftRepository;
        m_simplifierService = simplifierService;
        m_grid3DSimplifierSettingsStorage = grid3DSimplifierSettingsStorage;
        m_optimizationService = optimizationService;
    }

    private void CreateSimplifier(v201_1.obj_IjkGridRepresentation grid)
    {
        // Settings are keyed by the grid's id. The first export of a grid stores settings covering
        // the whole grid, with upscale factors from the optimization service, and later exports
        // reuse whatever is stored under that id.
        var settings = m_grid3DSimplifierSettingsStorage.Get(grid.ToId());
        if (settings == null)
        {
            // Ni, Nj and Nk are strings in this model and are parsed here; a non-numeric value
            // throws FormatException.
            var upscaleDto = m_optimizationService.CalculateGrid3D(
                1,
                1,
                1,
                int.Parse(grid.Ni),
                int.Parse(grid.Nj),
                int.Parse(grid.Nk));

            // Starts are 1-based and ends equal the grid size, so a 100 x 80 x 20 grid gives
            // ranges 1..100, 1..80 and 1..20.
            settings = new Grid3DSimplifierSettings
            {
                StartI = 1,
                StartJ = 1,
                StartK = 1,
                EndI = int.Parse(grid.Ni),
                EndJ = int.Parse(grid.Nj),
                EndK = int.Parse(grid.Nk),

                UpscaleI = upscaleDto.UpscaleI,
                UpscaleJ = upscaleDto.UpscaleJ,
                UpscaleK = upscaleDto.UpscaleK
            };

            m_grid3DSimplifierSettingsStorage.Add(grid.ToId(), settings);
        }

        // Only the id, name and full Ni x Nj x Nk size are passed in; the steps and offsets the
        // writers use are read from the simplifier returned here.
        m_grid3DSimplifier = m_simplifierService.InitSimplifier(grid.ToId(), new Grid3DSimplifierData(
            ResqmlNameHelper.GetName(grid),
            new Index3D(int.Parse(grid.Ni), int.Parse(grid.Nj), int.Parse(grid.Nk))));
    }

    /// <summary>
    /// Writes the grid and at most one property, with no ACTNUM section; a null property writes the
    /// grid alone.
    /// </summary>
    public void Write(string filename, v201_1.obj_IjkGridRepresentation grid, v201_1.obj_ContinuousProperty property)
    {
        CreateSimplifier(grid);

        StreamWriter sw = WriteGrid(filename, grid, out GridDimensions gridDimensions);
        sw.WriteLine();

        if (property != null)
        {
            WriteProperty(m_raftRepository.Resqml, property, sw, gridDimensions);
        }

        sw.Close();
    }

    /// <summary>
    /// Writes each property after a blank line and then ACTNUM. A null sequence skips the
    /// properties but ACTNUM is still written.
    /// </summary>
    public void Write(string fileName, v201_1.obj_IjkGridRepresentation grid, IEnumerable<v201_1.AbstractValuesProperty> properties)
    {
        CreateSimplifier(grid);

        StreamWriter sw = WriteGrid(fileName, grid, out GridDimensions gridDimensions);

        if (properties != null)
        {
            foreach (v201_1.AbstractValuesProperty property in properties)
            {
                sw.WriteLine();

                WriteProperty(m_raftRepository.Resqml, property, sw, gridDimensions);
            }
        }

        WriteActum(grid, sw);

        sw.Flush();
        sw.Close();
    }

    /// <summary>
    /// Writes one 0 or 1 per coarse cell, StepsI * StepsJ * StepsK in all, in k, j, i order. Flags
    /// from GetActnums are used only when that list has exactly this length; otherwise every cell
    /// is written as 1. For example, steps of 50, 40 and 20 give 40000 flags.
    /// </summary>
    private void WriteActum(v201_1.obj_IjkGridRepresentation grid, StreamWriter sw)
    {
        sw.WriteLine();
        sw.WriteLine("ACTNUM");

        int len = m_grid3DSimplifier.StepsI * m_grid3DSimplifier.StepsJ * m_grid3DSimplifier.StepsK;

        List<bool> actnums = GetActnums(grid);
        if (actnums != null && actnums.Count == len)
        {
            int act = 0;
            for (int k = 0; k < m_grid3DSimplifier.StepsK; k++)
            {
                for (int j = 0; j < m_grid3DSimplifier.StepsJ; j++)
                {
                    for (int i = 0; i < m_grid3DSimplifier.StepsI; i++)
                    {
                        string astr = !actnums[act++] ? "0 " : "1 ";
                        sw.Write(astr);
                        // Breaks after every tenth flag, whereas the all-active branch breaks
                        // before each group of ten, starting with an empty line.
                        if ((act) % 10 == 0)
                        {
                            sw.WriteLine();
                        }
                    }
                }
            }
        }
        else
        {
            for (var i = 0; i < len; i++)
            {
                if (i % 10 == 0)
                {
                    sw.WriteLine();
                }

                sw.Write("1 ");
            }
        }

        sw.WriteLine("/");
    }

    /// <summary>
    /// Creates the output file, replacing any existing one, and writes the header and geometry. The
    /// writer is returned open for the caller to append to and close. gridDimensions describes the
    /// full source grid and is passed on for reading property values.
    /// </summary>
    private StreamWriter WriteGrid(string filename, v201_1.obj_IjkGridRepresentation grid, out GridDimensions gridDimensions)
    {
        StreamWriter sw = new StreamWriter(filename);
        sw.WriteLine("-- ECLIPSE file format");
        sw.WriteLine("-- Exported by Talneto Technologies");
        sw.WriteLine("-- Version 1.0.0");
        sw.WriteLine();

        gridDimensions = m_gridHelper.ReadGridDimensions(grid);

        sw.WriteLine("SPECGRID");
        // SPECGRID gives the coarse step counts, not the source grid's Ni, Nj and Nk.
        sw.WriteLine("{0} {1} {2} 1 F /", m_grid3DSimplifier.StepsI, m_grid3DSimplifier.StepsJ,
            m_grid3DSimplifier.StepsK);
        sw.WriteLine();

        sw.WriteLine("GRIDUNIT");
        sw.WriteLine("     'METRES' /");
        sw.WriteLine();

        sw.WriteLine("COORD");

        List<double> coords = m_gridHelper.GetCoords(grid, m_grid3DSimplifier);
        // Six values form each line, so coords.Count must be a multiple of six. A group containing
        // any NaN is written as six 'nan' words.
        for (int i = 0; i < coords.Count; i += 6)
        {
            double x1 = coords[i];
            double x2 = coords[i + 1];
            double x3 = coords[i + 2];
            double x4 = coords[i + 3];
            double x5 = coords[i + 4];
            double x6 = coords[i + 5];

            if (double.IsNaN(x1) || double.IsNaN(x2) || double.IsNaN(x3) || double.IsNaN(x4) || double.IsNaN(x5) || double.IsNaN(x6))
            {
                sw.WriteLine("nan nan nan nan nan nan ");
            }
            else
            {
                // Values are rounded to two decimals, with a decimal point whatever the culture.
                sw.WriteLine(FormattableString.Invariant($"{x1:0.00} {x2:0.00} {x3:0.00} {x4:0.00} {x5:0.00} {x6:0.00} "));
            }
        }

        sw.WriteLine("/");
        sw.WriteLine();

        sw.WriteLine("ZCORN");
        List<double> zcornsFaulted = m_gridHelper.GetZCornsFaulted(grid, m_grid3DSimplifier);
        var zCorn = 0;
        // Values are written six to a line, with NaN as 'nan' and others rounded to two decimals,
        // so 1234.567 becomes '1234.57'.
        for (var i = 0; i < zcornsFaulted.Count; i++)
        {
            double val = zcornsFaulted[i];
            if (double.IsNaN(val))
            {
                sw.Write("nan ");
            }
            else
            {
                sw.Write(FormattableString.Invariant($"{val:0.00} "));
            }

            zCorn++;
            if (zCorn % 6 == 0)
            {
                sw.WriteLine();
            }
        }

        sw.WriteLine("/");

        return sw;
    }

    /// <summary>
    /// Samples the source activity flags at the first cell of each coarse block, in k, j, i order.
    /// Source flags are indexed with i varying fastest, then j, then k.
    /// </summary>
    private List<bool> GetActnums(v201_1.obj_IjkGridRepresentation grid)
    {
        List<bool> actnums = m_gridHelper.GetActnums(grid);
        GridDimensions dim = m_gridHelper.ReadGridDimensions(grid);
        int startI = m_grid3DSimplifier.StartI;
        int startJ = m_grid3DSimplifier.StartJ;
        int startK = m_grid3DSimplifier.StartK;
        int upscaleI = m_grid3DSimplifier.UpscaleI;
        int upscaleJ = m_grid3DSimplifier.UpscaleJ;
        int upscaleK = m_grid3DSimplifier.UpscaleK;
        int stepsI = m_grid3DSimplifier.StepsI;
        int stepsJ = m_grid3DSimplifier.StepsJ;
        int stepsK = m_grid3DSimplifier.StepsK;
        List<bool> downList = [];
        for (int k = 0; k < stepsK; k++)
        {
            // For example, StartK = 1 and UpscaleK = 3 make coarse layer k = 2 read zero-based
            // source layer 6.
            int actK = startK - 1 + k * upscaleK;
            for (int j = 0; j < stepsJ; j++)
            {
                int actJ = startJ - 1 + j * upscaleJ;
                for (int i = 0; i < stepsI; i++)
                {
                    int actI = startI - 1 + i * upscaleI;
                    // For example, Ni = 10 and Nj = 5 at (actI, actJ, actK) = (2, 3, 1) give 1*50
                    // + 3*10 + 2 = 82.
                    int indexO = actK * dim.Ni * dim.Nj + actJ * dim.Ni + actI;
                    bool val = actnums[indexO];
                    downList.Add(val);
                }
            }
        }

        // If any sampled cell is inactive, the list is returned. An all-active or empty sample
        // returns null, and WriteActum then writes every cell as 1.
        if (downList.Where(x => !x).ToArray().Length > 0)
        {
            return downList;
        }

        return null;
    }

    private void WriteDefaultActnum(v201_1.obj_IjkGridRepresentation grid, StreamWriter sw)
    {
        GridDimensions gridDimensions = m_gridHelper.ReadGridDimensions(grid);
        sw.WriteLine();
        sw.WriteLine("ACTNUM");
        for (var i = 0; i < gridDimensions.Ni * gridDimensions.Nj * gridDimensions.Nk; i++)
        {
            if (i % 10 == 0)
            {
                sw.WriteLine();
            }

            sw.Write("1 ");
        }

        sw.WriteLine("/");
    }

    /// <summary>
    /// Writes the property's title, or an empty line if there is none, then its values, chosen by
    /// the type of the first patch's values array. Other array types write only the title and '/'.
    /// An empty PatchOfValues throws.
    /// </summary>
    private void WriteProperty(IResqmlStoreV201 resqmlStoreV201, v201_1.AbstractValuesProperty property, StreamWriter sw, GridDimensions gridDimensions)
    {
        sw.WriteLine();
        sw.WriteLine(property.Citation.Title ?? "");
        if (property.PatchOfValues[0].Values is v201_1.IntegerHdf5Array)
        {
            WriteIntProperty(sw, property, gridDimensions);
        }
        else if (property.PatchOfValues[0].Values is v201_1.DoubleHdf5Array)
        {
            WriteFloatProperty(sw, property, gridDimensions);
        }

        sw.WriteLine("/");
    }

    /// <summary>
    /// Values are written ten to a line, with a break before each group, so they start on a new
    /// line after the title. intValues is indexed [k, j, i] with zero-based source indices; StartI
    /// = 1, UpscaleI = 2 and i = 3 read source column 6.
    /// </summary>
    private void WriteIntProperty(StreamWriter sw, v201_1.AbstractValuesProperty property, GridDimensions gridDimensions)
    {
        // Sampled at the first source cell of each coarse block, as ACTNUM is, in k, j, i order.
        var intValues = m_propertyHelper.ReadPropertyValuesInt(property, gridDimensions);
        var inValuesCount = 0;
        for (int k = 0; k < m_grid3DSimplifier.StepsK; k++)
        {
            for (int j = 0; j < m_grid3DSimplifier.StepsJ; j++)
            {
                for (int i = 0; i < m_grid3DSimplifier.StepsI; i++)
                {
                    if (inValuesCount % 10 == 0)
                    {
                        sw.WriteLine();
                    }

                    var val = intValues[m_grid3DSimplifier.StartK - 1 + k * m_grid3DSimplifier.UpscaleK,
                        m_grid3DSimplifier.StartJ - 1 + j * m_grid3DSimplifier.UpscaleJ,
                        m_grid3DSimplifier.StartI - 1 + i * m_grid3DSimplifier.UpscaleI];
                    // Invariant formatting keeps the output independent of the current culture.
                    sw.Write(FormattableString.Invariant($"{val} "));
                    inValuesCount++;
                }
            }
        }
    }

    /// <summary>
    /// Uses the same sampling and line layout as WriteIntProperty, over the array returned by
    /// ReadPropertyValuesFloat.
    /// </summary>
    private void WriteFloatProperty(StreamWriter sw, v201_1.AbstractValuesProperty property, GridDimensions gridDimensions)
    {
        var floatValues = m_propertyHelper.ReadPropertyValuesFloat(property, gridDimensions);
        var floatValuesCount = 0;
        for (int k = 0; k < m_grid3DSimplifier.StepsK; k++)
        {
            for (int j = 0; j < m_grid3DSimplifier.StepsJ; j++)
            {
                for (int i = 0; i < m_grid3DSimplifier.StepsI; i++)
                {
                    if (floatValuesCount % 10 == 0)
                    {
                        sw.WriteLine();
                    }

                    var val = floatValues[m_grid3DSimplifier.StartK - 1 + k * m_grid3DSimplifier.UpscaleK,
                        m_grid3DSimplifier.StartJ - 1 + j * m_grid3DSimplifier.UpscaleJ,
                        m_grid3DSimplifier.StartI - 1 + i * m_grid3DSimplifier.UpscaleI];
                    if (float.IsNaN(val))
                    {
                        // NaN is replaced by the conventional -999.25 null value.
                        val = -999.25f;
                    }

                    // Values get default float formatting, with a '.' decimal separator whatever
                    // the culture, and are not rounded the way the geometry values are.
                    sw.Write(FormattableString.Invariant($"{val} "));
                    floatValuesCount++;
                }
            }
        }
    }
}
