/*
 * Exports a RESQML IJK grid, optionally with properties, as an ECLIPSE keyword text file,
 * coarsened by a per-grid simplifier. Each Write first calls CreateSimplifier, which sets
 * m_grid3DSimplifier; every section writer then reads its step counts, start indices and upscale
 * factors, so none of them may run before it. WriteGrid opens the file, writes the header,
 * SPECGRID, GRIDUNIT, COORD and ZCORN, and returns the open writer. The Write overloads append
 * property blocks and, in the list overload, ACTNUM, then close the writer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Core.Simplifiers.Grid3D;
using Talneto.BaselineZ.Resqml.Application.Helpers;
using Talneto.BaselineZ.Resqml.Application.Models;
using Talneto.BaselineZ.Resqml.Application.Services.v201.Helpers;
using Talneto.BaselineZ.Resqml.Application.Services.v201.Readers;
using resqml.v201;

namespace Talneto.BaselineZ.Resqml.Application.Services.v201.Writers;

internal class EclipseWriter : IEclipseWriter
{
    private readonly IGridHelper m_gridHelper;
    private readonly IPropertyHelper m_propertyHelper;
    private readonly IRaftRepository m_raftRepository;
    private readonly IGrid3DSimplifierService m_simplifierService;
    /// <summary>
    /// Set by CreateSimplifier for the grid being exported and reused by every section writer; it
    /// is null until the first Write.
    /// </summary>
    private IGrid3DSimplifier? m_grid3DSimplifier;
    /// <summary>
    /// Holds coarsening settings per grid id, so an export reuses settings stored by an earlier
    /// one.
    /// </summary>
    private readonly IGrid3DSimplifierSettingsStorage m_grid3DSimplifierSettingsStorage;
    private readonly IOptimizationService m_optimizationService;

    public EclipseWriter(IGridHelper gridHelper, IPropertyHelper propertyHelper, IRaftRepository raftRepository,
        IGrid3DSimplifierService simplifierService, IGrid3DSimplifierSettingsStorage grid3DSimplifierSettingsStorage,
        IOptimizationService optimizationService)
    {
        m_gridHelper = gridHelper;
        m_propertyHelper = propertyHelper;
        m_raftRepository = raftRepository;
        m_simplifierService = simplifierService;
        m_grid3DSimplifierSettingsStorage = grid3DSimplifierSettingsStorage;
        m_optimizationService = optimizationService;
    }

    #region Public methods

    private void CreateSimplifier(obj_IjkGridRepresentation grid)
    {
        // Settings are looked up by the grid's id; the first export of a grid creates default
        // settings and stores them.
        var gridUid = grid.ToId();
        Grid3DSimplifierSettings item = m_grid3DSimplifierSettingsStorage.Get(gridUid);
        if (item == null)
        {
            // Ni, Nj and Nk are strings on the grid object and are parsed here, so a non-numeric
            // value throws FormatException. The optimization service picks the upscale factors for
            // the full 1..N range in each direction.
            var optimizationDto = m_optimizationService.CalculateGrid3D(1, 1, 1, 
                                                                        int.Parse(grid.Ni), int.Parse(grid.Nj), int.Parse(grid.Nk));
            item = new Grid3DSimplifierSettings
            {
                StartI = 1,
                StartJ = 1,
                StartK = 1,
                EndI = int.Parse(grid.Ni),
                EndJ = int.Parse(grid.Nj),
                EndK = int.Parse(grid.Nk),

                UpscaleI = optimizationDto.UpscaleI,
                UpscaleJ = optimizationDto.UpscaleJ,
                UpscaleK = optimizationDto.UpscaleK,
            };
            m_grid3DSimplifierSettingsStorage.Add(gridUid, item);
        }
        // The simplifier receives only the grid id, its name and its fine dimensions, not the
        // settings object.
        m_grid3DSimplifier = m_simplifierService.InitSimplifier(gridUid, new Grid3DSimplifierData(grid.GetName(),
                                                                                                  new Index3D(int.Parse(grid.Ni), int.Parse(grid.Nj), int.Parse(grid.Nk))));
    }

    /// <summary>
    /// Writes the grid and at most one property; this overload writes no ACTNUM section, and a null
    /// property leaves just the grid.
    /// </summary>
    public void Write(string filename, obj_IjkGridRepresentation grid, obj_ContinuousProperty property)
    {
        CreateSimplifier(grid);
        var sw = WriteGrid(filename, grid, out var gridDimensions);

        // Blank line separating ZCORN's closing slash from whatever follows.
        sw.WriteLine();

        if (property != null) WriteProperty(m_raftRepository.Resqml, property, sw, gridDimensions);

        sw.Close();
    }

    /// <summary>
    /// Writes the grid, then every property in order, then ACTNUM; each property block is preceded
    /// by a blank line.
    /// </summary>
    public void Write(string fileName, obj_IjkGridRepresentation grid, IEnumerable<AbstractValuesProperty> properties)
    {
        CreateSimplifier(grid);
        var sw = WriteGrid(fileName, grid, out var gridDimensions);
        
        // properties is not required
        if (properties != null)
        {
            foreach (var property in properties)
            {
                sw.WriteLine();
                WriteProperty(m_raftRepository.Resqml, property, sw, gridDimensions);
            }
        }

        WriteActum(grid, sw);
        
        sw.Flush();
        sw.Close();
    }

    private void WriteActum(obj_IjkGridRepresentation grid, StreamWriter sw)
    {
        sw.WriteLine();
        sw.WriteLine("ACTNUM");

        // Coarse cell count; for example, 10, 8 and 3 steps give 240 values.
        int cnt = m_grid3DSimplifier!.StepsI * m_grid3DSimplifier!.StepsJ * m_grid3DSimplifier!.StepsK ;
        var actnums = GetActnums(grid);
        // GetActnums returns null when every sampled cell is active, and a list of any other
        // length is not used, so both cases fall through to writing all ones.
        if (actnums is not null && actnums.Count == cnt)
        {
            int cntr = 0;
            for (var k = 0; k < m_grid3DSimplifier!.StepsK ; k++)
            {
                for (var j = 0; j < m_grid3DSimplifier!.StepsJ ; j++)
                {
                    for (var i = 0; i < m_grid3DSimplifier!.StepsI ; i++)
                    {
                        var val = (!actnums[cntr]) ? "0 " : "1 ";
                        cntr++;
                        sw.Write(val);

                        if (cntr % 10 == 0) sw.WriteLine();
                    }
                }
            }
        }
        else
        {
            for (var i = 0; i < cnt; i++)
            {
                // Here the break comes before each group of ten, so 25 cells give an empty line,
                // then lines of 10, 10 and 5, the last one ending with the slash.
                if (i % 10 == 0) sw.WriteLine();
                sw.Write("1 ");
            }
        }

        sw.WriteLine("/");
    }

    private StreamWriter WriteGrid(string filename, obj_IjkGridRepresentation grid, out GridDimensions gridDimensions)
    {
        // StreamWriter overwrites an existing file; the writer stays open and is returned, so the
        // caller must close it.
        var sw = new StreamWriter(filename);
        sw.WriteLine("-- ECLIPSE file format");
        sw.WriteLine("-- Exported by Talneto Technologies");
        sw.WriteLine("-- Version 1.0.0");
        sw.WriteLine();

        // Fine grid dimensions, passed on to the property readers; the written grid uses the
        // coarse step counts instead.
        gridDimensions = m_gridHelper.ReadGridDimensions(grid);
        sw.WriteLine("SPECGRID");
        // Coarse cell counts per direction, for example "10 8 3 1 F /".
        sw.WriteLine($"{m_grid3DSimplifier!.StepsI} {m_grid3DSimplifier!.StepsJ} {m_grid3DSimplifier!.StepsK} 1 F /");
        sw.WriteLine();

        sw.WriteLine("GRIDUNIT");
        sw.WriteLine("     'METRES' /");
        sw.WriteLine();

        sw.WriteLine("COORD");

        // Flat list with six values per pillar, top x, y, z followed by bottom x, y, z as ECLIPSE
        // COORD expects, built with the simplifier.
        var coords = m_gridHelper.GetCoords(grid, m_grid3DSimplifier);

        for (var i = 0; i < coords.Count; i += 6)
        {
            double x1 = coords[i];
            double y1 = coords[i + 1];
            double z1 = coords[i + 2];
            double x2 = coords[i + 3];
            double y2 = coords[i + 4];
            double z2 = coords[i + 5];

            // Any NaN coordinate turns the whole pillar line into six "nan" tokens. Otherwise
            // invariant culture keeps a dot as the decimal separator with two decimals, so 1234.5
            // is written as 1234.50.
            if (double.IsNaN(x1) || double.IsNaN(y1) || double.IsNaN(z1) || double.IsNaN(x2) || double.IsNaN(y2) ||
                double.IsNaN(z2))
                sw.WriteLine("nan nan nan nan nan nan ");
            else
                sw.WriteLine(FormattableString.Invariant($"{x1:0.00} {y1:0.00} {z1:0.00} {x2:0.00} {y2:0.00} {z2:0.00} "));
        }

        sw.WriteLine("/");
        sw.WriteLine();

        sw.WriteLine("ZCORN");
        // Corner depths for the coarse grid, written six per line with the same NaN and
        // two-decimal formatting as COORD.
        var zcorns = m_gridHelper.GetZCornsFaulted(grid, m_grid3DSimplifier);

        var lineChars = 0;
        for (var i = 0; i < zcorns.Count; i++)
        {
            double v = zcorns[i];
            if (double.IsNaN(v))
                sw.Write("nan ");
            else
                sw.Write(FormattableString.Invariant($"{v:0.00} "));

            lineChars++;
            if (lineChars % 6 == 0) sw.WriteLine();
        }

        sw.WriteLine("/");

        return sw;
    }

   
    /// <summary>
    /// Samples the fine-grid active flags at the low corner of each coarse block, in the I-fastest
    /// order used for ACTNUM and the properties.
    /// </summary>
    private List<bool>? GetActnums(obj_IjkGridRepresentation grid)
    {
        var allActnums = this.m_gridHelper.GetActnums(grid);

        GridDimensions gridDimensions = this.m_gridHelper.ReadGridDimensions(grid);

        int startI = this.m_grid3DSimplifier!.StartI ;
        int startJ = this.m_grid3DSimplifier!.StartJ ;
        int startK = this.m_grid3DSimplifier!.StartK ;
        int upscaleI = this.m_grid3DSimplifier!.UpscaleI ;
        int upscaleJ = this.m_grid3DSimplifier!.UpscaleJ ;
        int upscaleK = this.m_grid3DSimplifier!.UpscaleK ;
        int stepsI = this.m_grid3DSimplifier!.StepsI;
        int stepsJ = this.m_grid3DSimplifier!.StepsJ;
        int stepsK = this.m_grid3DSimplifier!.StepsK;
        
        var actnums = new List<bool>();
        for (var k = 0; k < stepsK; k++)
        {
            // Zero-based fine index of block k: with StartK 1 and UpscaleK 2, k = 0, 1, 2 map to
            // layers 0, 2 and 4.
            var kk = startK - 1 + k * upscaleK;
            for (var j = 0; j < stepsJ; j++)
            {
                var jj = startJ - 1 + j * upscaleJ;
                for (var i = 0; i < stepsI; i++)
                {
                    var ii = startI - 1 + i * upscaleI;

                    var index = kk * gridDimensions.Ni * gridDimensions.Nj + jj * gridDimensions.Ni + ii;
                    var actnum = allActnums[index];

                    actnums.Add(actnum);
                }
            }
        }
        // Null when no sampled cell is inactive, which makes WriteActum write all ones; otherwise
        // the full sampled list is returned.
        return actnums.Where(x => !x).ToArray().Length != 0 
            ? actnums 
            : null;
    }

    #endregion

    #region Private methods

    private void WriteDefaultActnum(obj_IjkGridRepresentation grid, StreamWriter sw)
    {
        var gridDimensions = m_gridHelper.ReadGridDimensions(grid);

        sw.WriteLine();
        sw.WriteLine("ACTNUM");
        for (var i = 0; i < gridDimensions.Ni * gridDimensions.Nj * gridDimensions.Nk; i++)
        {
            if (i % 10 == 0) sw.WriteLine();
            sw.Write("1 ");
        }

        sw.WriteLine("/");
    }

    /// <summary>
    /// Writes the property's citation title as the keyword line (an empty line if the title is
    /// null), then its values, then the closing slash.
    /// </summary>
    private void WriteProperty(IResqmlStoreV201 resqmlStoreV201, AbstractValuesProperty property, StreamWriter sw,
        GridDimensions gridDimensions)
    {
        sw.WriteLine();
        sw.WriteLine(property.Citation.Title ?? "");

        // The value kind is chosen from the first patch only, which must exist; an array of any
        // other kind leaves the block with just the title and the slash.
        if (property.PatchOfValues[0].Values is IntegerHdf5Array)
            WriteIntProperty(sw, property, gridDimensions);
        else if (property.PatchOfValues[0].Values is DoubleHdf5Array)
            WriteFloatProperty(sw, property, gridDimensions);

        sw.WriteLine("/");
    }

    private void WriteIntProperty(StreamWriter sw, AbstractValuesProperty property, GridDimensions gridDimensions)
    {
        var values = m_propertyHelper.ReadPropertyValuesInt(property, gridDimensions);

        var lineChars = 0;
        // Properties are sampled at the low corner of each coarse block, as ACTNUM is.
        for (var k = 0; k < m_grid3DSimplifier!.StepsK; k++)
        {
            for (var j = 0; j < m_grid3DSimplifier!.StepsJ; j++)
            {
                for (var i = 0; i < m_grid3DSimplifier!.StepsI; i++)
                {
                    // A line break comes before every tenth value, including before the first one,
                    // giving rows of ten.
                    if (lineChars % 10 == 0) sw.WriteLine();

                    var value = values[m_grid3DSimplifier!.StartK - 1 + k * m_grid3DSimplifier!.UpscaleK,
                                       m_grid3DSimplifier!.StartJ - 1 + j * m_grid3DSimplifier!.UpscaleJ,
                                       m_grid3DSimplifier!.StartI - 1 + i * m_grid3DSimplifier!.UpscaleI];
                    sw.Write($"{value} ");
                    lineChars++;
                }
            }
        }
    }

    private void WriteFloatProperty(StreamWriter sw, AbstractValuesProperty property, GridDimensions gridDimensions)
    {
        // Uses the same sampling and layout as WriteIntProperty, with the values read as floats.
        var values = m_propertyHelper.ReadPropertyValuesFloat(property, gridDimensions);

        var lineChars = 0;
        for (var k = 0; k < m_grid3DSimplifier!.StepsK; k++)
        {
            for (var j = 0; j < m_grid3DSimplifier!.StepsJ; j++)
            {
                for (var i = 0; i < m_grid3DSimplifier!.StepsI; i++)
                {
                    if (lineChars % 10 == 0) sw.WriteLine();

                    var value = values[m_grid3DSimplifier!.StartK - 1 + k * m_grid3DSimplifier!.UpscaleK,
                                       m_grid3DSimplifier!.StartJ - 1 + j * m_grid3DSimplifier!.UpscaleJ,
                                       m_grid3DSimplifier!.StartI - 1 + i * m_grid3DSimplifier!.UpscaleI];
                    // NaN cells are written as -999.25; other values use invariant culture, so the
                    // decimal separator is always a dot.
                    if (float.IsNaN(value)) value = -999.25f;
                    sw.Write(FormattableString.Invariant($"{value} "));
                    lineChars++;
                }
            }
        }
    }


    #endregion
}
