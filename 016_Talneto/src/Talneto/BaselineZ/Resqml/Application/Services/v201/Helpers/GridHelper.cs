/*
 * Reads the geometry of a RESQML 2.0.1 IJK grid from HDF5 and flattens it for a client: pillar end
 * coordinates, corner depths in faulted and regular layouts, triangle meshes of a layer or a
 * fault, and per-cell defined flags. Each public entry point asks GetNDimensions for the rank of
 * the points and dispatches on it. Rank 3 is indexed [k, pillar, xyz], with one extra pillar per
 * split coordinate line after the (Ni+1)*(Nj+1) regular ones, and rank 4 is indexed [k, j, i,
 * xyz]. A simplifier supplies the start, end, step and count values that choose and coarsen the
 * sub-grid. No state survives a call beyond the injected services.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Talneto.BaselineZ.Client.Core.Simplifiers.Grid3D;
using Talneto.BaselineZ.Data.Geometry;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.Data;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.HDF5;
using resqml.v201;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers
{
    /// <summary>
    /// Every method works only from the grid passed in and the three services, so one instance can
    /// serve several grids whose points live in the repository's HDF5 file.
    /// </summary>
    internal sealed class GridHelper : IGridHelper
    {
        /// <summary>
        /// Supplies the HDF5 file path from which GetNDimensions and both point readers load the
        /// Points dataset; the path is fetched again on each call, not cached here.
        /// </summary>
        private readonly IRaftRepository m_raftRepository;
        /// <summary>
        /// Only GetProperties uses this, passing the grid straight through.
        /// </summary>
        private readonly IFirpHelper m_firpHelper;
        /// <summary>
        /// Reads the split-coordinate-line arrays and the CellGeometryIsDefined dataset, which the
        /// grid references directly rather than by file path.
        /// </summary>
        private readonly IValuesHelper m_valuesHelper;

        /// <summary>
        /// The services are stored as given with no checks, so a null one only fails once a method
        /// that uses it runs.
        /// </summary>
        public GridHelper(IRaftRepository raftRepository, IFirpHelper firpHelper, IValuesHelper valuesHelper)
        {
            m_raftRepository = raftRepository;
            m_firpHelper = firpHelper;
            m_valuesHelper = valuesHelper;
        }

        /// <summary>
        /// Ni, Nj and Nk are held as strings and parsed on every call, so a value that int.Parse
        /// rejects throws here, and each caller that needs the sizes parses them again. They count
        /// cells, so a row of pillars is Ni+1 wide and K surfaces run from 0 to Nk.
        /// </summary>
        public GridDimensions ReadGridDimensions(obj_IjkGridRepresentation grid)
        {
            return new GridDimensions { Ni = int.Parse(grid.Ni), Nj = int.Parse(grid.Nj), Nk = int.Parse(grid.Nk) };
        }

        /// <summary>
        /// The result holds six numbers per chosen pillar: top x, y, z, then bottom x, y, z. A rank
        /// other than 3 or 4 gives null rather than an empty list, so callers must check for it.
        /// </summary>
        public List<double> GetCoords(obj_IjkGridRepresentation grid, IGrid3DSimplifier grid3DSimplifier)
        {
            var nDimensions = GetNDimensions(grid);
            if (nDimensions == 3)
            {
                return GetCoords3(grid, grid3DSimplifier);
            }
            if (nDimensions == 4)
            {
                return GetCoords4(grid, grid3DSimplifier);
            }

            return null;
        }

        /// <summary>
        /// Reads the top from surface 0 and the bottom from surface Nk of each pillar chosen by
        /// GetUsedPillars, keeping that method's j-major order. The chosen index may be a split
        /// copy, and the same [k, pillar] lookup serves both regular and split pillars.
        /// </summary>
        private List<double> GetCoords3(obj_IjkGridRepresentation grid, IGrid3DSimplifier grid3DSimplifier)
        {
            var coords = new List<double>();

            var zFactor = GetZFactor(grid);
            var dimensions = ReadGridDimensions(grid);
            var points = ReadIjkGridGeometryPoints3(grid);
            var usedPillars = GetUsedPillars(grid, points, grid3DSimplifier);

            foreach (var pillar in usedPillars)
            {
                var topX = points[0, pillar, 0];
                var topY = points[0, pillar, 1];
                // Only z is multiplied by the factor; with KDirection up a stored depth of 1200
                // becomes -1200, while x and y keep their sign.
                var topZ = points[0, pillar, 2] * zFactor;
                var botX = points[dimensions.Nk, pillar, 0];
                var botY = points[dimensions.Nk, pillar, 1];
                var botZ = points[dimensions.Nk, pillar, 2] * zFactor;

                // For vertical pillars both ends are given one shared x and y, the mean of the
                // two: a top at (10, 20) and a bottom at (14, 24) both become (12, 22). Straight
                // and curved pillars keep their end points unchanged.
                if (grid.Geometry.PillarShape == PillarShape.vertical)
                {
                    topX = (topX + botX) / 2;
                    topY = (topY + botY) / 2;
                    botX = topX;
                    botY = topY;
                }
                else if (grid.Geometry.PillarShape == PillarShape.straight)
                {
                    //Do nothing - top and bottom pillar points are fine
                }
                else if (grid.Geometry.PillarShape == PillarShape.curved)
                {
                    // Do nothing - top and bottom pillar points are fine
                }

                //If any coordinates are undefined, add undefined values to represent a nonexistent pillar
                if (double.IsNaN(topX) || double.IsNaN(topY) || double.IsNaN(topZ) || double.IsNaN(botX) || double.IsNaN(botY) || double.IsNaN(botZ))
                {
                    // A pillar with any NaN coordinate still takes six slots, all NaN, so the
                    // output stays at six numbers per pillar and each position still matches its
                    // place in the pillar order.
                    coords.AddRange(new List<double> { double.NaN, double.NaN, double.NaN, double.NaN, double.NaN, double.NaN });
                }
                else
                {
                    // Otherwise, add the real values
                    coords.AddRange(new List<double> { topX, topY, topZ, botX, botY, botZ });
                }
            }

            return coords;
        }

        /// <summary>
        /// Chooses the pillar, regular or split copy, whose coordinates GetCoords3 emits for each
        /// coarse node, in j-major order. The column that GetStackIndexesForCoords pairs with a
        /// node decides which split copy, if any, replaces the regular pillar there.
        /// </summary>
        [SuppressMessage("ReSharper", "VariableHidesOuterVariable")]
        private List<int> GetUsedPillars(obj_IjkGridRepresentation grid, double[,,] points, IGrid3DSimplifier grid3DSimplifier)
        {
            var dimensions = ReadGridDimensions(grid);
            var pillarIndices = ReadPillarIndices(grid);
            var elements = ReadElements(grid);
            var cumulativeLength = ReadCumulativeLength(grid);

            // Both maps are keyed by the regular pillar that a split line duplicates, so several
            // split lines over one pillar share a key and their entries are appended in split-line
            // order.
            var faultedPillarIndexDictionary = new Dictionary<int, List<int>>();
            var faultedElements = new Dictionary<int, List<int>>();
            // Without split coordinate lines both maps stay empty and every node keeps its regular
            // pillar.
            if (pillarIndices != null)
            {
                var previousLength = 0;
                for (var iter = 0; iter < pillarIndices.Length; iter++)
                {
                    var pillarIndex = (int)pillarIndices[iter];
                    if (!faultedPillarIndexDictionary.ContainsKey(pillarIndex))
                    {
                        faultedPillarIndexDictionary[pillarIndex] = new List<int>();
                        faultedElements[pillarIndex] = new List<int>();
                    }
                    var currentLength = (int)cumulativeLength[iter];
                    for (var iter2 = previousLength; iter2 < currentLength; iter2++)
                    {
                        // Split line n's pillar follows the regular ones at (Ni+1)*(Nj+1)+n: with
                        // Ni 3 and Nj 2 that is 12+n. The index is added once for each of the
                        // line's columns, so the same value repeats.
                        faultedPillarIndexDictionary[pillarIndex].Add((dimensions.Ni + 1) * (dimensions.Nj + 1) + iter);
                        // This map holds one element per split line and column, so its list stays
                        // parallel to the one above. It differs from the map built in GetFaultedPillarDictionaries.
                        faultedElements[pillarIndex].Add((int)elements[iter2]);
                    }

                    previousLength = currentLength;
                }
            }

            // The start values are treated as 1-based, since each walk begins one below them.
            var startI = grid3DSimplifier.StartI;
            var startJ = grid3DSimplifier.StartJ;
            var endI = grid3DSimplifier.EndI;
            var endJ = grid3DSimplifier.EndJ;
            var upscaleI = grid3DSimplifier.UpscaleI;
            var upscaleJ = grid3DSimplifier.UpscaleJ;

            var usedPillars = new List<int>();
            // Both bounds are inclusive and the walk starts at Start-1, so with StartI 1, EndI 4
            // and UpscaleI 2 the nodes are 0, 2 and 4; with a step of 1 it yields EndI-StartI+2
            // positions.
            for (var j = startJ - 1; j <= endJ; j += upscaleJ)
            {
                for (var i = startI - 1; i <= endI; i += upscaleI)
                {
                    // The pillar returned is the regular j*(Ni+1)+i; the column index is used only
                    // to choose among split copies.
                    var (stackIndex, pillarIndex) = GetStackIndexesForCoords(i, j, dimensions);
                    if (faultedPillarIndexDictionary.ContainsKey(pillarIndex))
                    {
                        pillarIndex = GetFaultedPillarIndex(points, faultedPillarIndexDictionary[pillarIndex], faultedElements[pillarIndex], dimensions, pillarIndex, stackIndex);
                    }

                    usedPillars.Add(pillarIndex);
                }
            }

            return usedPillars;
        }

        /// <summary>
        /// Gives the same six-values-per-node output as GetCoords3, but reads the rank-4 array by
        /// node position, so no split copies are consulted and the loops alone fix the j-major
        /// order.
        /// </summary>
        private List<double> GetCoords4(obj_IjkGridRepresentation grid, IGrid3DSimplifier grid3DSimplifier)
        {
            var coords = new List<double>();

            var zFactor = GetZFactor(grid);
            var dimensions = ReadGridDimensions(grid);
            var points = ReadIjkGridGeometryPoints4(grid);

            var startI = grid3DSimplifier.StartI;
            var startJ = grid3DSimplifier.StartJ;
            var endI = grid3DSimplifier.EndI;
            var endJ = grid3DSimplifier.EndJ;
            var upscaleI = grid3DSimplifier.UpscaleI;
            var upscaleJ = grid3DSimplifier.UpscaleJ;

            for (var j = startJ - 1; j <= endJ; j += upscaleJ)
            {
                for (var i = startI - 1; i <= endI; i += upscaleI)
                {
                    // Nodes are addressed as [surface, j, i], so i and j here are node positions
                    // rather than columns.
                    var topX = points[0, j, i, 0];
                    var topY = points[0, j, i, 1];
                    var topZ = points[0, j, i, 2] * zFactor;
                    // The bottom is read from surface Nk of the rank-4 array.
                    var botX = points[dimensions.Nk, j, i, 0];
                    var botY = points[dimensions.Nk, j, i, 1];
                    var botZ = points[dimensions.Nk, j, i, 2] * zFactor;

                    if (grid.Geometry.PillarShape == PillarShape.vertical)
                    {
                        topX = (topX + botX) / 2;
                        topY = (topY + botY) / 2;
                        botX = topX;
                        botY = topY;
                    }
                    else if (grid.Geometry.PillarShape == PillarShape.straight)
                    {
                        //Do nothing - top and bottom pillar points are fine
                    }
                    else if (grid.Geometry.PillarShape == PillarShape.curved)
                    {
                        // Do nothing - top and bottom pillar points are fine
                    }

                    //If any coordinates are undefined, add undefined values to represent a nonexistent pillar
                    if (double.IsNaN(topX) || double.IsNaN(topY) || double.IsNaN(topZ) || double.IsNaN(botX) || double.IsNaN(botY) || double.IsNaN(botZ))
                    {
                        // Undefined nodes still take six NaN slots, keeping six values per visited
                        // node.
                        coords.AddRange(new List<double> { double.NaN, double.NaN, double.NaN, double.NaN, double.NaN, double.NaN });
                    }
                    else
                    {
                        // Otherwise, add the real values
                        coords.AddRange(new List<double> { topX, topY, topZ, botX, botY, botZ });
                    }
                }
            }

            return coords;
        }

        /// <summary>
        /// Maps a pillar position (i, j) to a pair: a neighbouring column index used to pick a
        /// split copy, and the regular pillar index. Every branch gives the pillar as j*(Ni+1)+i;
        /// only the column differs between branches. With Ni 3, i 2 and j 1 the general branch
        /// gives column 1*3+2-1 = 4 and pillar 1*4+2 = 6.
        /// </summary>
        private Tuple<int, int> GetStackIndexesForCoords(int i, int j, GridDimensions gridDimensions)
        {
            int stackIndex;
            int pillarIndex;
            if (i == 0 && j == 0)
            {
                stackIndex = 0;
                pillarIndex = 0;
            }
            else if (i == 0 && j == gridDimensions.Nj)
            {
                stackIndex = (gridDimensions.Nj - 1) * gridDimensions.Ni;
                pillarIndex = gridDimensions.Nj * (gridDimensions.Ni + 1);
            }
            else if (i == gridDimensions.Ni && j == gridDimensions.Nj)
            {
                stackIndex = gridDimensions.Nj * gridDimensions.Ni - 1;
                pillarIndex = (gridDimensions.Nj + 1) * (gridDimensions.Ni + 1) - 1;
            }
            else if (i == 0 && j > 0)
            {
                stackIndex = j * gridDimensions.Ni;
                pillarIndex = j * (gridDimensions.Ni + 1);
            }
            else if (i > 0 && j == 0)
            {
                stackIndex = i - 1;
                pillarIndex = i;
            }
            else
            {
                stackIndex = j * gridDimensions.Ni + i - 1;
                pillarIndex = j * (gridDimensions.Ni + 1) + i;
            }

            return new Tuple<int, int>(stackIndex, pillarIndex);
        }

        /// <summary>
        /// Works with the maps from GetFaultedPillarDictionaries, where the first turns a regular
        /// pillar into its split copies and the second lists each copy's columns. If the corner's
        /// own column, j*Ni+i, appears among a copy's columns, that copy's index is returned and
        /// the first match wins; otherwise the regular pillar stands.
        /// </summary>
        private int GetPillarIndex(int i, int j, GridDimensions gridDimensions, PILLARSIDE pillarSide,
            Dictionary<int, List<int>> faultedPillarIndexDictionary, Dictionary<int, List<int>> faultedElements)
        {
            var (currentStackIndex, pillarIndex) = GetStackAndPillarIndexes(i, j, gridDimensions, pillarSide);
            if (faultedPillarIndexDictionary.ContainsKey(pillarIndex))
            {
                foreach (var elementIndex in faultedPillarIndexDictionary[pillarIndex])
                {
                    if (faultedElements.ContainsKey(elementIndex))
                    {
                        foreach (var stackIndex in faultedElements[elementIndex])
                        {
                            if (currentStackIndex == stackIndex)
                            {
                                pillarIndex = elementIndex;
                                return pillarIndex;
                            }
                        }
                    }
                }
            }

            return pillarIndex;
        }

        /// <summary>
        /// Gives the regular pillar only, ignoring split lines; GetZCorns3Regular relies on this
        /// form.
        /// </summary>
        private int GetPillarIndex(int i, int j, GridDimensions gridDimensions, PILLARSIDE pillarSide)
        {
            return GetStackAndPillarIndexes(i, j, gridDimensions, pillarSide).Item2;
        }

        /// <summary>
        /// The column is j*Ni+i, and the side picks a node on row j or j+1 and at i or i+1 of a
        /// pillar row that is Ni+1 wide. With Ni 3, i 1 and j 2 the column is 7, and SW, SE, NW and
        /// NE are 9, 10, 13 and 14. A side outside these four cases leaves the pillar at 0.
        /// </summary>
        private Tuple<int, int> GetStackAndPillarIndexes(int i, int j, GridDimensions gridDimensions, PILLARSIDE pillarSide)
        {
            var stackIndex = j * gridDimensions.Ni + i;

            var pillarIndex = 0;
            switch (pillarSide)
            {
                case PILLARSIDE.SW:
                    pillarIndex = j * (gridDimensions.Ni + 1) + i;
                    break;
                case PILLARSIDE.SE:
                    pillarIndex = j * (gridDimensions.Ni + 1) + i + 1;
                    break;
                case PILLARSIDE.NW:
                    pillarIndex = (j + 1) * (gridDimensions.Ni + 1) + i;
                    break;
                case PILLARSIDE.NE:
                    pillarIndex = (j + 1) * (gridDimensions.Ni + 1) + i + 1;
                    break;
            }

            return new Tuple<int, int>(stackIndex, pillarIndex);
        }

        /// <summary>
        /// Picks which copy of a split pillar a node uses. The first pass looks only at copies
        /// listed for stackIndex and returns the first whose surface-0 and surface-Nk depths differ
        /// by more than 0.001. If such copies exist but are all flat, the second pass returns the
        /// first non-flat copy listed for any column. Otherwise, including when no column matches,
        /// the regular pillarIndex is returned. Depths are compared before the z factor is applied,
        /// which does not change the absolute difference, and NaN depths fail the test, so they
        /// count as flat.
        /// </summary>
        private int GetFaultedPillarIndex(double[,,] points, List<int> pillarIndices, List<int> stackIndices, GridDimensions dimensions, int pillarIndex, int stackIndex)
        {
            var hasDefinedPillar = false;
            var iter = 0;
            foreach (var elementIndex in pillarIndices)
            {
                // stackIndices is read by position, so it must stay parallel to pillarIndices, one
                // column per entry.
                if (stackIndices[iter++] == stackIndex)
                {
                    var topZ = points[0, elementIndex, 2];
                    var bottomZ = points[dimensions.Nk, elementIndex, 2];
                    if (Math.Abs(bottomZ - topZ) > 0.001)
                    {
                        return elementIndex;
                    }

                    hasDefinedPillar = true;
                }
            }

            if (hasDefinedPillar)
            {
                foreach (var elementIndex in pillarIndices)
                {
                    var topZ = points[0, elementIndex, 2];
                    var bottomZ = points[dimensions.Nk, elementIndex, 2];
                    if (Math.Abs(bottomZ - topZ) > 0.001)
                    {
                        return elementIndex;
                    }
                }
            }

            return pillarIndex;
        }

        /// <summary>
        /// Concatenates the per-face depth lists into one list of eight depths per coarse cell. The
        /// builders insert keys 0, 1, 2 and so on for the first and last K face of each coarse
        /// layer, and the output follows the order in which the dictionary enumerates them. A rank
        /// other than 3 or 4 leaves the dictionary empty and returns an empty list.
        /// </summary>
        public List<double> GetZCornsFaulted(obj_IjkGridRepresentation grid, IGrid3DSimplifier grid3DSimplifier)
        {
            var nDimensions = GetNDimensions(grid);

            var pillars = new Dictionary<int, List<double>>();
            if (nDimensions == 3)
            {
                pillars = GetZCorns3Faulted(grid, grid3DSimplifier);
            }
            else if (nDimensions == 4)
            {
                pillars = GetZCorns4Faulted(grid, grid3DSimplifier);
            }

            // The capacity is only an initial size of eight depths per coarse cell; the list still
            // grows if more are added.
            var coords = new List<double>(grid3DSimplifier.StepsI * grid3DSimplifier.StepsJ * grid3DSimplifier.StepsK * 8);
            foreach (var pillarId in pillars.Keys)
            {
                coords.AddRange(pillars[pillarId]);
            }

            return coords;
        }

        /// <summary>
        /// This is the same dispatch for grids without split lines. Each key holds one pillar's
        /// depths down the chosen K surfaces, so the output runs pillar by pillar with StepsK+1
        /// values each.
        /// </summary>
        public List<double> GetZCornsRegular(obj_IjkGridRepresentation grid, IGrid3DSimplifier grid3DSimplifier)
        {
            var nDimensions = GetNDimensions(grid);

            Dictionary<int, List<double>> pillars = new Dictionary<int, List<double>>();
            if (nDimensions == 3)
            {
                pillars = GetZCorns3Regular(grid, grid3DSimplifier);
            }
            else if (nDimensions == 4)
            {
                pillars = GetZCorns4Regular(grid, grid3DSimplifier);
            }

            var coords = new List<double>(grid3DSimplifier.StepsI * grid3DSimplifier.StepsJ * grid3DSimplifier.StepsK * 8);
            foreach (var pillarId in pillars.Keys)
            {
                coords.AddRange(pillars[pillarId]);
            }

            return coords;
        }

        /// <summary>
        /// Builds the two lookups GetPillarIndex needs, laid out differently from those in
        /// GetUsedPillars. The first map sends a regular pillar to its split copies, one entry per
        /// split line. The second sends each copy's index to the columns it serves. The caller's
        /// dictionaries are filled in place and are left as they were when the grid has no split
        /// lines.
        /// </summary>
        private void GetFaultedPillarDictionaries(obj_IjkGridRepresentation grid, ref Dictionary<int, List<int>> faultedPillarIndexDictionary, ref Dictionary<int, List<int>> faultedElements)
        {
            var dimensions = ReadGridDimensions(grid);
            var pillarIndices = ReadPillarIndices(grid);
            var elements = ReadElements(grid);
            var cumulativeLength = ReadCumulativeLength(grid);

            if (pillarIndices != null)
            {
                var previousLength = 0;
                for (var iter = 0; iter < pillarIndices.Length; iter++)
                {
                    // This is the split line's pillar in the points array, placed after the
                    // (Ni+1)*(Nj+1) regular ones.
                    var pillarIndex = (dimensions.Ni + 1) * (dimensions.Nj + 1) + iter;
                    var underlyingPillar = (int)pillarIndices[iter];
                    if (!faultedPillarIndexDictionary.ContainsKey(underlyingPillar))
                    {
                        faultedPillarIndexDictionary[underlyingPillar] = new List<int>();
                    }
                    faultedPillarIndexDictionary[underlyingPillar].Add(pillarIndex);

                    var currentLength = (int)cumulativeLength[iter];
                    for (var iter2 = previousLength; iter2 < currentLength; iter2++)
                    {
                        if (!faultedElements.ContainsKey(pillarIndex))
                        {
                            faultedElements[pillarIndex] = new List<int>();
                        }
                        faultedElements[pillarIndex].Add((int)elements[iter2]);
                    }

                    previousLength = currentLength;
                }
            }
        }

        /// <summary>
        /// Produces corner depths for each coarse cell of the chosen sub-grid from rank-3 points,
        /// and reads a split copy wherever a corner's column calls for one. Key 2k holds the first
        /// K face of coarse layer k and key 2k+1 its last. In each face, every row of coarse cells
        /// writes the south pairs (SW, SE) of all its cells and then the north pairs (NW, NE). That
        /// gives 4*StepsI values per row and 4*StepsI*StepsJ per face.
        /// </summary>
        [SuppressMessage("ReSharper", "VariableHidesOuterVariable")]
        public Dictionary<int, List<double>> GetZCorns3Faulted(obj_IjkGridRepresentation grid,
            IGrid3DSimplifier grid3DSimplifier)
        {
            var startI = grid3DSimplifier.StartI;
            var startJ = grid3DSimplifier.StartJ;
            var startK = grid3DSimplifier.StartK;
            var upscaleI = grid3DSimplifier.UpscaleI;
            var upscaleJ = grid3DSimplifier.UpscaleJ;
            var upscaleK = grid3DSimplifier.UpscaleK;
            var stepsI = grid3DSimplifier.StepsI;
            var stepsJ = grid3DSimplifier.StepsJ;
            var stepsK = grid3DSimplifier.StepsK;

            var dimensions = ReadGridDimensions(grid);
            var points = ReadIjkGridGeometryPoints3(grid);
            var zFactor = GetZFactor(grid);

            var faultedPillarIndexDictionary = new Dictionary<int, List<int>>();
            var faultedElements = new Dictionary<int, List<int>>();
            GetFaultedPillarDictionaries(grid, ref faultedPillarIndexDictionary, ref faultedElements);

            var pillars = new Dictionary<int, List<double>>();
            for (var k = 0; k < stepsK; k++)
            {
                // This is the first surface of coarse layer k: with StartK 1 and UpscaleK 3, the
                // layers begin at surfaces 0, 3 and 6.
                var kIndex = startK - 1 + k * upscaleK;
                pillars[(k * 2)] = new List<double>();
                for (var j = 0; j < stepsJ; j++)
                {
                    var jIndex = startJ - 1 + j * upscaleJ;
                    for (var i = 0; i < stepsI; i++)
                    {
                        var iIndex = startI - 1 + i * upscaleI;

                        var sw = GetPillarIndex(iIndex, jIndex, dimensions, PILLARSIDE.SW, faultedPillarIndexDictionary, faultedElements);
                        // A coarse cell spans fine columns iIndex to iIndex+upscaleI-1, so SW
                        // comes from its first fine column and SE from its last. With StartI 1 and
                        // UpscaleI 2, coarse cell 1 uses fine columns 2 and 3.
                        var se = GetPillarIndex(iIndex + upscaleI - 1, jIndex, dimensions, PILLARSIDE.SE, faultedPillarIndexDictionary, faultedElements);

                        var swz = points[kIndex, sw, 2] * zFactor;
                        var sez = points[kIndex, se, 2] * zFactor;

                        // If either depth of a pair is undefined both are written as NaN, so pairs
                        // stay aligned with cell positions; NaN times the z factor remains NaN.
                        if (double.IsNaN(swz) || double.IsNaN(sez))
                        {
                            pillars[(k * 2)].AddRange(new List<double> { double.NaN, double.NaN });
                        }
                        else
                        {
                            pillars[(k * 2)].AddRange(new List<double> { swz, sez });
                        }
                    }

                    // This moves to the last fine row of the coarse cell so that NW and NE come
                    // from its north edge. jIndex is recomputed for the next row, so the shift
                    // does not carry over.
                    jIndex += upscaleJ - 1;
                    for (var i = 0; i < stepsI; i++)
                    {
                        var iIndex = startI - 1 + i * upscaleI;

                        var nw = GetPillarIndex(iIndex, jIndex, dimensions, PILLARSIDE.NW, faultedPillarIndexDictionary, faultedElements);
                        var ne = GetPillarIndex(iIndex + upscaleI - 1, jIndex, dimensions, PILLARSIDE.NE, faultedPillarIndexDictionary, faultedElements);

                        var nwz = points[kIndex, nw, 2] * zFactor;
                        var nez = points[kIndex, ne, 2] * zFactor;

                        if (double.IsNaN(nwz) || double.IsNaN(nez))
                        {
                            pillars[(k * 2)].AddRange(new List<double> { double.NaN, double.NaN });
                        }
                        else
                        {
                            pillars[(k * 2)].AddRange(new List<double> { nwz, nez });
                        }
                    }
                }

                // This is the last surface of the same coarse layer, UpscaleK surfaces on, and the
                // loops below repeat the face walk there under key 2k+1.
                kIndex += upscaleK;
                pillars[(k * 2) + 1] = new List<double>();
                for (var j = 0; j < stepsJ; j++)
                {
                    var jIndex = startJ - 1 + j * upscaleJ;
                    for (var i = 0; i < stepsI; i++)
                    {
                        var iIndex = startI - 1 + i * upscaleI;
                        var sw = GetPillarIndex(iIndex, jIndex, dimensions, PILLARSIDE.SW, faultedPillarIndexDictionary, faultedElements);
                        var se = GetPillarIndex(iIndex + upscaleI - 1, jIndex, dimensions, PILLARSIDE.SE, faultedPillarIndexDictionary, faultedElements);

                        var swz = points[kIndex, sw, 2] * zFactor;
                        var sez = points[kIndex, se, 2] * zFactor;
                        if (double.IsNaN(swz) || double.IsNaN(sez))
                        {
                            pillars[(k * 2) + 1].AddRange(new List<double> { double.NaN, double.NaN });
                        }
                        else
                        {
                            pillars[(k * 2) + 1].AddRange(new List<double> { swz, sez });
                        }
                    }

                    jIndex += upscaleJ - 1;
                    for (var i = 0; i < stepsI; i++)
                    {
                        var iIndex = startI - 1 + i * upscaleI;

                        var nw = GetPillarIndex(iIndex, jIndex, dimensions, PILLARSIDE.NW, faultedPillarIndexDictionary, faultedElements);
                        var ne = GetPillarIndex(iIndex + upscaleI - 1, jIndex, dimensions, PILLARSIDE.NE, faultedPillarIndexDictionary, faultedElements);

                        var nwz = points[kIndex, nw, 2] * zFactor;
                        var nez = points[kIndex, ne, 2] * zFactor;

                        if (double.IsNaN(nwz) || double.IsNaN(nez))
                        {
                            pillars[(k * 2) + 1].AddRange(new List<double> { double.NaN, double.NaN });
                        }
                        else
                        {
                            pillars[(k * 2) + 1].AddRange(new List<double> { nwz, nez });
                        }
                    }
                }
            }

            return pillars;
        }

        /// <summary>
        /// Builds one depth list per coarse pillar for a grid without split lines. Pillars are
        /// visited j-major over StepsI+1 by StepsJ+1 nodes. Each list holds StepsK+1 depths, taken
        /// every UpscaleK surfaces starting at StartK-1. Keys are regular pillar indices, so they
        /// rise in visiting order.
        /// </summary>
        [SuppressMessage("ReSharper", "VariableHidesOuterVariable")]
        public Dictionary<int, List<double>> GetZCorns3Regular(obj_IjkGridRepresentation grid,
            IGrid3DSimplifier grid3DSimplifier)
        {
            var startI = grid3DSimplifier.StartI;
            var startJ = grid3DSimplifier.StartJ;
            var startK = grid3DSimplifier.StartK;
            var upscaleI = grid3DSimplifier.UpscaleI;
            var upscaleJ = grid3DSimplifier.UpscaleJ;
            var upscaleK = grid3DSimplifier.UpscaleK;
            var stepsI = grid3DSimplifier.StepsI;
            var stepsJ = grid3DSimplifier.StepsJ;
            var stepsK = grid3DSimplifier.StepsK;
            var endI = grid3DSimplifier.EndI;
            var endJ = grid3DSimplifier.EndJ;
            var endK = grid3DSimplifier.EndK;

            var dimensions = ReadGridDimensions(grid);
            var points = ReadIjkGridGeometryPoints3(grid);
            var zFactor = GetZFactor(grid);

            var pillars = new Dictionary<int, List<double>>();
            for (var j = 0; j <= stepsJ; j++)
            {
                var jIndex = startJ - 1 + j * upscaleJ;
                var jAtEnd = jIndex == endJ;
                for (var i = 0; i <= stepsI; i++)
                {
                    var iIndex = startI - 1 + i * upscaleI;
                    var iAtEnd = iIndex == endI;
                    var pillarIndex = 0;

                    // The four branches only change which column and corner name the node. Each
                    // yields jIndex*(Ni+1)+iIndex, so a node at the east or north end gets the
                    // same index as in the general case.
                    if (!iAtEnd && !jAtEnd)
                    {
                        pillarIndex = GetPillarIndex(iIndex, jIndex, dimensions, PILLARSIDE.SW);
                    }
                    else if (iAtEnd && !jAtEnd)
                    {
                        pillarIndex = GetPillarIndex(iIndex - 1, jIndex, dimensions, PILLARSIDE.SE);
                    }
                    else if (!iAtEnd & jAtEnd)
                    {
                        pillarIndex = GetPillarIndex(iIndex, jIndex - 1, dimensions, PILLARSIDE.NW);
                    }
                    else if (iAtEnd & jAtEnd)
                    {
                        pillarIndex = GetPillarIndex(iIndex - 1, jIndex - 1, dimensions, PILLARSIDE.NE);
                    }

                    pillars[pillarIndex] = new List<double>();
                    for (var k = 0; k <= stepsK; k++)
                    {
                        var kIndex = startK - 1 + k * upscaleK;
                        // Split copies are never read here, so every corner takes the regular
                        // pillar's depth.
                        var z = points[kIndex, pillarIndex, 2] * zFactor;
                        if (double.IsNaN(z))
                        {
                            pillars[pillarIndex].Add(double.NaN);
                        }
                        else
                        {
                            pillars[pillarIndex].Add(z);
                        }
                    }
                }
            }

            return pillars;
        }

        /// <summary>
        /// This is the rank-4 counterpart of GetZCorns3Faulted, with the same key and face order.
        /// Nodes are read by (k, j, i) directly. SE is the node UpscaleI to the east and NW the
        /// node UpscaleJ to the north, so neighbouring cells share corner depths.
        /// </summary>
        private Dictionary<int, List<double>> GetZCorns4Faulted(obj_IjkGridRepresentation grid,
            IGrid3DSimplifier grid3DSimplifier)
        {
            var startI = grid3DSimplifier.StartI;
            var startJ = grid3DSimplifier.StartJ;
            var startK = grid3DSimplifier.StartK;
            var upscaleI = grid3DSimplifier.UpscaleI;
            var upscaleJ = grid3DSimplifier.UpscaleJ;
            var upscaleK = grid3DSimplifier.UpscaleK;
            var stepsI = grid3DSimplifier.StepsI;
            var stepsJ = grid3DSimplifier.StepsJ;
            var stepsK = grid3DSimplifier.StepsK;
            var endI = grid3DSimplifier.EndI;
            var endJ = grid3DSimplifier.EndJ;
            var endK = grid3DSimplifier.EndK;

            var pillars = new Dictionary<int, List<double>>();
            var zFactor = GetZFactor(grid);

            var dimensions = ReadGridDimensions(grid);
            var points = ReadIjkGridGeometryPoints4(grid);
            for (var k = 0; k < stepsK; k++)
            {
                var kIndex = startK - 1 + k * upscaleK;
                var pillarKIndex = k * 2;
                pillars[pillarKIndex] = new List<double>();
                for (var j = 0; j < stepsJ; j++)
                {
                    var jIndex = startJ - 1 + j * upscaleJ;
                    for (var i = 0; i < stepsI; i++)
                    {
                        var iIndex = startI - 1 + i * upscaleI;

                        var swz = points[kIndex, jIndex, iIndex, 2] * zFactor;
                        // iIndex + upscaleI is the first node of the next coarse cell, which is
                        // the east edge of this one: with StartI 1 and UpscaleI 2, coarse cell 0
                        // reads nodes 0 and 2.
                        var sez = points[kIndex, jIndex, iIndex + upscaleI, 2] * zFactor;

                        if (double.IsNaN(swz) || double.IsNaN(sez))
                        {
                            pillars[pillarKIndex].AddRange(new List<double> { double.NaN, double.NaN });
                        }
                        else
                        {
                            pillars[pillarKIndex].AddRange(new List<double> { swz, sez });
                        }
                    }

                    for (var i = 0; i < stepsI; i++)
                    {
                        var iIndex = startI - 1 + i * upscaleI;

                        var nwz = points[kIndex, jIndex + upscaleJ, iIndex, 2] * zFactor;
                        var nez = points[kIndex, jIndex + upscaleJ, iIndex + upscaleI, 2] * zFactor;

                        if (double.IsNaN(nwz) || double.IsNaN(nez))
                        {
                            pillars[pillarKIndex].AddRange(new List<double> { double.NaN, double.NaN });
                        }
                        else
                        {
                            pillars[pillarKIndex].AddRange(new List<double> { nwz, nez });
                        }
                    }
                }

                // This is the last surface of coarse layer k, UpscaleK surfaces on, stored under
                // key 2k+1.
                kIndex += upscaleK;
                var pillarNextKIndex = pillarKIndex + 1;
                pillars[pillarNextKIndex] = new List<double>();
                for (var j = 0; j < stepsJ; j++)
                {
                    var jIndex = startJ - 1 + j * upscaleJ;
                    for (var i = 0; i < stepsI; i++)
                    {
                        var iIndex = startI - 1 + i * upscaleI;

                        var swz = points[kIndex, jIndex, iIndex, 2] * zFactor;
                        var sez = points[kIndex, jIndex, iIndex + upscaleI, 2] * zFactor;
                        if (double.IsNaN(swz) || double.IsNaN(sez))
                        {
                            pillars[pillarNextKIndex].AddRange(new List<double> { double.NaN, double.NaN });
                        }
                        else
                        {
                            pillars[pillarNextKIndex].AddRange(new List<double> { swz, sez });
                        }
                    }

                    for (var i = 0; i < stepsI; i++)
                    {
                        var iIndex = startI - 1 + i * upscaleI;

                        var nwz = points[kIndex, jIndex + upscaleJ, iIndex, 2] * zFactor;
                        var nez = points[kIndex, jIndex + upscaleJ, iIndex + upscaleI, 2] * zFactor;

                        if (double.IsNaN(nwz) || double.IsNaN(nez))
                        {
                            pillars[pillarNextKIndex].AddRange(new List<double> { double.NaN, double.NaN });
                        }
                        else
                        {
                            pillars[pillarNextKIndex].AddRange(new List<double> { nwz, nez });
                        }
                    }
                }
            }

            return pillars;
        }

        /// <summary>
        /// This is the rank-4 counterpart of GetZCorns3Regular. Keys come from a running counter,
        /// from 0 to (StepsI+1)*(StepsJ+1)-1 in j-major order, rather than from pillar numbers.
        /// Each list holds StepsK+1 depths of the node at (jIndex, iIndex).
        /// </summary>
        private Dictionary<int, List<double>> GetZCorns4Regular(obj_IjkGridRepresentation grid,
            IGrid3DSimplifier grid3DSimplifier)
        {
            var startI = grid3DSimplifier.StartI;
            var startJ = grid3DSimplifier.StartJ;
            var startK = grid3DSimplifier.StartK;
            var upscaleI = grid3DSimplifier.UpscaleI;
            var upscaleJ = grid3DSimplifier.UpscaleJ;
            var upscaleK = grid3DSimplifier.UpscaleK;
            var stepsI = grid3DSimplifier.StepsI;
            var stepsJ = grid3DSimplifier.StepsJ;
            var stepsK = grid3DSimplifier.StepsK;
            var endI = grid3DSimplifier.EndI;
            var endJ = grid3DSimplifier.EndJ;
            var endK = grid3DSimplifier.EndK;

            var points = ReadIjkGridGeometryPoints4(grid);
            var pillars = new Dictionary<int, List<double>>();
            var zFactor = GetZFactor(grid);

            var pillarIndex = 0;
            for (var j = 0; j <= stepsJ; j++)
            {
                var jIndex = startJ - 1 + j * upscaleJ;
                for (var i = 0; i <= stepsI; i++)
                {
                    var iIndex = startI - 1 + i * upscaleI;
                    pillars[pillarIndex] = new List<double>();
                    for (var k = 0; k <= stepsK; k++)
                    {
                        var kIndex = startK - 1 + k * upscaleK;
                        var z = points[kIndex, jIndex, iIndex, 2] * zFactor;
                        if (double.IsNaN(z))
                        {
                            pillars[pillarIndex].Add(double.NaN);
                        }
                        else
                        {
                            pillars[pillarIndex].Add(z);
                        }
                    }

                    pillarIndex++;
                }
            }

            return pillars;
        }

        /// <summary>
        /// This multiplier is applied to depths by the coordinate and corner readers: -1 when K
        /// points up and 1 otherwise. The mesh builders do not use it and negate z instead.
        /// </summary>
        private double GetZFactor(obj_IjkGridRepresentation grid)
        {
            return grid.Geometry.KDirection == KDirection.up ? -1.0 : 1.0;
        }

        /// <summary>
        /// Builds the triangle mesh of K surface k; ranks other than 3 and 4 return null.
        /// </summary>
        public TrimeshT GetTrimeshAtK(obj_IjkGridRepresentation grid, int k)
        {
            var nDimensions = GetNDimensions(grid);
            if (nDimensions == 3)
            {
                return GetTrimeshAtK3(grid, k);
            }
            if (nDimensions == 4)
            {
                return GetTrimeshAtK4(grid, k);
            }

            return null;
        }

        /// <summary>
        /// Builds the mesh of surface k from rank-3 points in two passes. The first pass visits the
        /// four corners of every column and adds each defined pillar once, recording its position
        /// in the vertex list in pillarToIndex. West corners go through the split-copy check and
        /// east corners do not. The second pass splits each column into triangles (SW, SE, NW) and
        /// (SE, NE, NW), emitting one only when all three corners got a vertex, so undefined
        /// pillars leave holes.
        /// </summary>
        private TrimeshT GetTrimeshAtK3(obj_IjkGridRepresentation grid, int k)
        {
            var dimensions = ReadGridDimensions(grid);
            var points = ReadIjkGridGeometryPoints3(grid);
            var pillarIndices = ReadPillarIndices(grid);
            var faultedPillarDictionary = new Dictionary<int, int>();
            if (pillarIndices != null)
            {
                for (var i = 0; i < pillarIndices.Length; i++)
                {
                    faultedPillarDictionary[(int)pillarIndices[i]] = (dimensions.Ni + 1) * (dimensions.Nj + 1) + i;
                }
            }

            var pillarToIndex = new Dictionary<int, int>();

            var verticesDictionary = new Dictionary<int, double3T>();
            var vertices = new List<double3T>();
            // This is the running position in vertices. pillarToIndex turns a pillar or copy index
            // into this position, which is what the triangles store.
            var i1 = 0;
            for (var j1 = 0; j1 < dimensions.Nj; j1++)
            {
                for (var i2 = 0; i2 < dimensions.Ni; i2++)
                {
                    var pillarIndex1 = j1 * (dimensions.Ni + 1) + i2;
                    // Index -1 means the point is undefined or was already added by an earlier
                    // column, so nothing is appended twice.
                    var usedVertex = AddVertexWithFaultCheck(k, points, pillarIndex1, faultedPillarDictionary, verticesDictionary);
                    if (usedVertex.Index >= 0)
                    {
                        pillarToIndex[usedVertex.Index] = i1++;
                        vertices.Add(usedVertex.Vert);
                    }

                    var pillarIndex2 = pillarIndex1 + 1;
                    usedVertex = AddVertex(k, points, pillarIndex2, verticesDictionary);
                    if (usedVertex.Index >= 0)
                    {
                        pillarToIndex[usedVertex.Index] = i1++;
                        vertices.Add(usedVertex.Vert);
                    }

                    var pillarIndex3 = (j1 + 1) * (dimensions.Ni + 1) + i2;
                    usedVertex = AddVertexWithFaultCheck(k, points, pillarIndex3, faultedPillarDictionary, verticesDictionary);
                    if (usedVertex.Index >= 0)
                    {
                        pillarToIndex[usedVertex.Index] = i1++;
                        vertices.Add(usedVertex.Vert);
                    }

                    var pillarIndex4 = pillarIndex3 + 1;
                    usedVertex = AddVertex(k, points, pillarIndex4, verticesDictionary);
                    if (usedVertex.Index >= 0)
                    {
                        pillarToIndex[usedVertex.Index] = i1++;
                        vertices.Add(usedVertex.Vert);
                    }
                }
            }

            var tris = new List<int>();
            for (var j = 0; j < dimensions.Nj; j++)
            {
                for (var i = 0; i < dimensions.Ni; i++)
                {
                    //sw, se, nw, ne
                    var sw = j * (dimensions.Ni + 1) + i;
                    var se = j * (dimensions.Ni + 1) + i + 1;
                    var nw = (j + 1) * (dimensions.Ni + 1) + i;
                    var ne = (j + 1) * (dimensions.Ni + 1) + i + 1;

                    var swExists = pillarToIndex.ContainsKey(sw);
                    var seExists = pillarToIndex.ContainsKey(se);
                    var nwExists = pillarToIndex.ContainsKey(nw);
                    var neExists = pillarToIndex.ContainsKey(ne);

                    // Only west corners are redirected to split copies, as in the vertex pass, so
                    // east corners always resolve to regular pillars.
                    if (faultedPillarDictionary.ContainsKey(sw))
                    {
                        sw = faultedPillarDictionary[sw];
                        swExists = pillarToIndex.ContainsKey(sw);
                    }
                    if (faultedPillarDictionary.ContainsKey(nw))
                    {
                        nw = faultedPillarDictionary[nw];
                        nwExists = pillarToIndex.ContainsKey(nw);
                    }

                    // With Ni 2, column (0,0) has SW 0, SE 1, NW 3 and NE 4, which gives triangles
                    // (0,1,3) and (1,4,3) in pillar terms before they are mapped to vertex
                    // positions.
                    if (swExists && seExists && nwExists)
                    {
                        tris.AddRange(new[] { pillarToIndex[sw], pillarToIndex[se], pillarToIndex[nw] });
                    }

                    if (seExists && neExists && nwExists)
                    {
                        tris.AddRange(new[] { pillarToIndex[se], pillarToIndex[ne], pillarToIndex[nw] });
                    }
                }
            }

            return new TrimeshT { Vertices = vertices, Tris = tris };
        }

        /// <summary>
        /// Rank-4 variant. The triangle indices refer to grid positions, matching the returned
        /// vertices, which are the full (j,i) grid at layer k, listed j-major.
        /// </summary>
        private TrimeshT GetTrimeshAtK4(obj_IjkGridRepresentation grid, int k)
        {
            var dimensions = ReadGridDimensions(grid);
            var points = ReadIjkGridGeometryPoints4(grid);
            var pillarIndices = ReadPillarIndices(grid);
            var faultedPillarDictionary = new Dictionary<int, int>();
            if (pillarIndices != null)
            {
                for (var i = 0; i < pillarIndices.Length; i++)
                {
                    // This is the same last-wins map as in the rank-3 version. Here it only
                    // decides which key the existence checks use, since coordinates always come
                    // from the node itself.
                    faultedPillarDictionary[(int)pillarIndices[i]] = (dimensions.Ni + 1) * (dimensions.Nj + 1) + i;
                }
            }

            var pillarToIndex = new Dictionary<int, int>();

            var verticesDictionary = new Dictionary<int, double3T>();
            var vertices = new List<double3T>();
            var i1 = 0;
            for (var j1 = 0; j1 < dimensions.Nj; j1++)
            {
                for (var i2 = 0; i2 < dimensions.Ni; i2++)
                {
                    var pillarIndex1 = j1 * (dimensions.Ni + 1) + i2;
                    // The vertices gathered in this pass are not returned; they only fill
                    // pillarToIndex, so the triangle pass can tell which corners are defined.
                    var usedVertex = AddVertexWithFaultCheck(i2, j1, k, points, pillarIndex1, faultedPillarDictionary, verticesDictionary);
                    if (usedVertex.Index >= 0)
                    {
                        pillarToIndex[usedVertex.Index] = i1++;
                        vertices.Add(usedVertex.Vert);
                    }

                    var pillarIndex2 = pillarIndex1 + 1;
                    usedVertex = AddVertex(i2 + 1, j1, k, points, pillarIndex2, verticesDictionary);
                    if (usedVertex.Index >= 0)
                    {
                        pillarToIndex[usedVertex.Index] = i1++;
                        vertices.Add(usedVertex.Vert);
                    }

                    var pillarIndex3 = (j1 + 1) * (dimensions.Ni + 1) + i2;
                    usedVertex = AddVertexWithFaultCheck(i2, j1 + 1, k, points, pillarIndex3, faultedPillarDictionary, verticesDictionary);
                    if (usedVertex.Index >= 0)
                    {
                        pillarToIndex[usedVertex.Index] = i1++;
                        vertices.Add(usedVertex.Vert);
                    }

                    var pillarIndex4 = pillarIndex3 + 1;
                    usedVertex = AddVertex(i2 + 1, j1 + 1, k, points, pillarIndex4, verticesDictionary);
                    if (usedVertex.Index >= 0)
                    {
                        pillarToIndex[usedVertex.Index] = i1++;
                        vertices.Add(usedVertex.Vert);
                    }
                }
            }

            var tris = new List<int>();
            for (var j = 0; j < dimensions.Nj; j++)
            {
                for (var i = 0; i < dimensions.Ni; i++)
                {
                    //sw, se, nw, ne
                    var sw = j * (dimensions.Ni + 1) + i;
                    var se = j * (dimensions.Ni + 1) + i + 1;
                    var nw = (j + 1) * (dimensions.Ni + 1) + i;
                    var ne = (j + 1) * (dimensions.Ni + 1) + i + 1;

                    var swExists = pillarToIndex.ContainsKey(sw);
                    var seExists = pillarToIndex.ContainsKey(se);
                    var nwExists = pillarToIndex.ContainsKey(nw);
                    var neExists = pillarToIndex.ContainsKey(ne);

                    if (faultedPillarDictionary.ContainsKey(sw))
                    {
                        sw = faultedPillarDictionary[sw];
                        swExists = pillarToIndex.ContainsKey(sw);
                    }
                    if (faultedPillarDictionary.ContainsKey(nw))
                    {
                        nw = faultedPillarDictionary[nw];
                        nwExists = pillarToIndex.ContainsKey(nw);
                    }

                    // Existence is tested on the redirected SW and NW keys, but the emitted
                    // indices are the unredirected grid positions j*(Ni+1)+i, which index the
                    // layer vertices built below.
                    if (swExists && seExists && nwExists)
                    {
                        tris.AddRange(new[] { j * (dimensions.Ni + 1) + i, se, (j + 1) * (dimensions.Ni + 1) + i });
                    }

                    if (seExists && neExists && nwExists)
                    {
                        tris.AddRange(new[] { se, ne, (j + 1) * (dimensions.Ni + 1) + i });
                    }
                }
            }

            // Every node of layer k is written, one per (j, i) in j-major order using the array's
            // own widths, so vertex positions follow the grid rather than only the defined nodes.
            var actualVertices = new List<double3T>();
            // Undefined nodes get this value in all three coordinates instead of being skipped,
            // which keeps the positions the triangles refer to.
            float undefinedValue = -999.25f;
            int maxJ = points.GetLength(1);
            int maxI = points.GetLength(2);
            for (int j = 0; j < maxJ; j++)
            {
                for (int i = 0; i < maxI; i++)
                {
                    double x = points[k, j, i, 0];
                    double y = points[k, j, i, 1];
                    double z = points[k, j, i, 2];
                    if (double.IsNaN(x) || double.IsNaN(y) || double.IsNaN(z))
                    {
                        actualVertices.Add(new double3T { X = undefinedValue, Y = undefinedValue, Z = undefinedValue });
                    }
                    else
                    {
                        // Depth is negated directly, whatever the grid's K direction.
                        actualVertices.Add(new double3T { X = x, Y = y, Z = -z });
                    }
                }
            }

            return new TrimeshT { Vertices = actualVertices, Tris = tris };
        }

        /// <summary>
        /// Builds a sheet through the given pillars from rank-3 points. Each pillar contributes
        /// Nk+1 vertices, from surface 0 to Nk, and each pair of consecutive pillars is joined
        /// layer by layer with two triangles. Vertex k of pillar i sits at i*(Nk+1)+k. With Nk 2,
        /// pillar 0 owns vertices 0 to 2 and pillar 1 owns 3 to 5, so layer 0 gives (0,1,3) and
        /// (1,4,3). Fewer than two pillars give vertices but no triangles, and a rank-4 grid makes
        /// the point reader throw.
        /// </summary>
        public TrimeshT GetTrimeshForFault(obj_IjkGridRepresentation grid, Array faultPillars)
        {
            var dimensions = ReadGridDimensions(grid);
            var points = ReadIjkGridGeometryPoints3(grid);

            // Add Vertices
            var tris = new List<int>();
            var vertices = new List<double3T>();
            for (var i = 0; i < faultPillars.Length; i++)
            {
                for (var k = 0; k <= dimensions.Nk; k++)
                {
                    // Each entry is converted with Convert.ToInt32 and used directly as a rank-3
                    // pillar index, regular or split copy.
                    var p = Convert.ToInt32(faultPillars.GetValue(i));
                    var x = points[k, p, 0];
                    var y = points[k, p, 1];
                    // Undefined points are copied as NaN, not skipped, so the index arithmetic
                    // below stays valid.
                    var z = -points[k, p, 2];

                    vertices.Add(new double3T { X = x, Y = y, Z = z });
                }
            }

            for (var i = 0; i < faultPillars.Length - 1; i++)
            {
                for (var k = 0; k < dimensions.Nk; k++)
                {
                    var pillar1 = i * (dimensions.Nk + 1) + k;
                    var pillar2 = i * (dimensions.Nk + 1) + k + 1;
                    var pillar3 = (i + 1) * (dimensions.Nk + 1) + k;
                    var pillar4 = (i + 1) * (dimensions.Nk + 1) + k + 1;

                    tris.AddRange(new[] { pillar1, pillar2, pillar3 });
                    tris.AddRange(new[] { pillar2, pillar4, pillar3 });
                }
            }

            return new TrimeshT { Vertices = vertices, Tris = tris };
        }

        /// <summary>
        /// Stores the pillar's point at surface k with z negated and returns it under the pillar
        /// index. Index -1 tells the caller to add nothing, either because a coordinate is NaN or
        /// because the pillar was already added by an earlier column.
        /// </summary>
        private static UsedVertexDto AddVertex(int k, double[,,] points, int pillarIndex1, Dictionary<int, double3T> verticesDictionary)
        {
            var x = points[k, pillarIndex1, 0];
            var y = points[k, pillarIndex1, 1];
            var z = points[k, pillarIndex1, 2];

            if (double.IsNaN(x) || double.IsNaN(y) || double.IsNaN(z))
            {
                return new UsedVertexDto { Index = -1 };
            }

            if (!verticesDictionary.ContainsKey(pillarIndex1))
            {
                verticesDictionary[pillarIndex1] = new double3T { X = x, Y = y, Z = -z };
                return new UsedVertexDto { Index = pillarIndex1, Vert = new double3T { X = x, Y = y, Z = -z } };
            }

            return new UsedVertexDto { Index = -1 };
        }

        /// <summary>
        /// This is the rank-4 form of AddVertex: the point comes from node (k, j, i) and is stored
        /// under the given pillar index.
        /// </summary>
        private static UsedVertexDto AddVertex(int i, int j, int k, double[,,,] points, int pillarIndex, Dictionary<int, double3T> verticesDictionary)
        {
            var x = points[k, j, i, 0];
            var y = points[k, j, i, 1];
            var z = points[k, j, i, 2];

            if (double.IsNaN(x) || double.IsNaN(y) || double.IsNaN(z))
            {
                return new UsedVertexDto { Index = -1 };
            }

            if (!verticesDictionary.ContainsKey(pillarIndex))
            {
                verticesDictionary[pillarIndex] = new double3T { X = x, Y = y, Z = -z };
                return new UsedVertexDto { Index = pillarIndex, Vert = new double3T { X = x, Y = y, Z = -z } };
            }

            return new UsedVertexDto { Index = -1 };
        }

        /// <summary>
        /// Works like AddVertex, except that a pillar with a split copy is replaced by that copy,
        /// whose coordinates are read, checked and stored under the copy's index. The regular
        /// pillar's own point is checked first, so an undefined regular point rejects the corner
        /// even when the copy is defined.
        /// </summary>
        private static UsedVertexDto AddVertexWithFaultCheck(int k, double[,,] points, int pillarIndex, Dictionary<int, int> faultPillarDictionary, Dictionary<int, double3T> verticesDictionary)
        {
            var x = points[k, pillarIndex, 0];
            var y = points[k, pillarIndex, 1];
            var z = points[k, pillarIndex, 2];

            if (double.IsNaN(x) || double.IsNaN(y) || double.IsNaN(z))
            {
                return new UsedVertexDto { Index = -1 };
            }

            if (faultPillarDictionary.ContainsKey(pillarIndex))
            {
                x = points[k, faultPillarDictionary[pillarIndex], 0];
                y = points[k, faultPillarDictionary[pillarIndex], 1];
                z = points[k, faultPillarDictionary[pillarIndex], 2];
                if (double.IsNaN(x) || double.IsNaN(y) || double.IsNaN(z))
                {
                    return new UsedVertexDto { Index = -1 };
                }

                // A copy that was already added returns -1 rather than falling back to the regular
                // pillar.
                if (!verticesDictionary.ContainsKey(faultPillarDictionary[pillarIndex]))
                {
                    verticesDictionary[faultPillarDictionary[pillarIndex]] = new double3T { X = x, Y = y, Z = -z };
                    return new UsedVertexDto { Index = faultPillarDictionary[pillarIndex], Vert = new double3T { X = x, Y = y, Z = -z } };
                }
            }
            else if (!verticesDictionary.ContainsKey(pillarIndex))
            {
                verticesDictionary[pillarIndex] = new double3T { X = x, Y = y, Z = -z };
                return new UsedVertexDto { Index = pillarIndex, Vert = new double3T { X = x, Y = y, Z = -z } };
            }

            return new UsedVertexDto { Index = -1 };
        }

        /// <summary>
        /// This is the rank-4 form of AddVertexWithFaultCheck. The node's own coordinates are read
        /// again and stored under the copy's key, so a split pillar changes only the key, not the
        /// point.
        /// </summary>
        private static UsedVertexDto AddVertexWithFaultCheck(int i, int j, int k, double[,,,] points, int pillarIndex, Dictionary<int, int> faultPillarDictionary, Dictionary<int, double3T> verticesDictionary)
        {
            var x = points[k, j, i, 0];
            var y = points[k, j, i, 1];
            var z = points[k, j, i, 2];

            if (double.IsNaN(x) || double.IsNaN(y) || double.IsNaN(z))
            {
                return new UsedVertexDto { Index = -1 };
            }

            if (faultPillarDictionary.ContainsKey(pillarIndex))
            {
                x = points[k, j, i, 0];
                y = points[k, j, i, 1];
                z = points[k, j, i, 2];
                if (double.IsNaN(x) || double.IsNaN(y) || double.IsNaN(z))
                {
                    return new UsedVertexDto { Index = -1 };
                }

                if (!verticesDictionary.ContainsKey(faultPillarDictionary[pillarIndex]))
                {
                    verticesDictionary[faultPillarDictionary[pillarIndex]] = new double3T { X = x, Y = y, Z = -z };
                    return new UsedVertexDto { Index = faultPillarDictionary[pillarIndex], Vert = new double3T { X = x, Y = y, Z = -z } };
                }
            }
            else if (!verticesDictionary.ContainsKey(pillarIndex))
            {
                verticesDictionary[pillarIndex] = new double3T { X = x, Y = y, Z = -z };
                return new UsedVertexDto { Index = pillarIndex, Vert = new double3T { X = x, Y = y, Z = -z } };
            }

            return new UsedVertexDto { Index = -1 };
        }

        /// <summary>
        /// Loads the Points dataset from the repository's HDF5 file only to read its rank, so a
        /// dispatching call reads the dataset here and again in the point reader. Points of any
        /// type other than Point3dHdf5Array make the cast throw.
        /// </summary>
        public int GetNDimensions(obj_IjkGridRepresentation grid)
        {
            var path = ((Point3dHdf5Array)grid.Geometry.Points).Coordinates.PathInHdfFile;
            var sensorType = Talneto.BaselineZ.Formats.Application.Resqml.Services.HDF5.Hdf5Reader.ReadDataSet(m_raftRepository.Hd5FilePath, path);
            return sensorType.MetaData.NDimensions;
        }

        /// <summary>
        /// Returns the points as [k, pillar, xyz]; any other rank throws NotImplementedException
        /// rather than being reshaped.
        /// </summary>
        public double[,,] ReadIjkGridGeometryPoints3(obj_IjkGridRepresentation grid)
        {
            var path = ((Point3dHdf5Array)grid.Geometry.Points).Coordinates.PathInHdfFile;
            var resqmlData = Talneto.BaselineZ.Formats.Application.Resqml.Services.HDF5.Hdf5Reader.ReadDataSet(m_raftRepository.Hd5FilePath, path);

            if (resqmlData.MetaData.NDimensions == 3)
            {
                return (double[,,])resqmlData.Data;
            }

            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns the points as [k, j, i, xyz]; any other rank throws NotImplementedException.
        /// </summary>
        public double[,,,] ReadIjkGridGeometryPoints4(obj_IjkGridRepresentation grid)
        {
            var path = ((Point3dHdf5Array)grid.Geometry.Points).Coordinates.PathInHdfFile;
            var resqmlData = Talneto.BaselineZ.Formats.Application.Resqml.Services.HDF5.Hdf5Reader.ReadDataSet(m_raftRepository.Hd5FilePath, path);

            if (resqmlData.MetaData.NDimensions == 4)
            {
                return (double[,,,])resqmlData.Data;
            }

            throw new NotImplementedException();
        }

        /// <summary>
        /// Gives the regular pillar that each split coordinate line duplicates, one entry per line,
        /// or null when the grid has no split lines. 64-bit data is cast down to uint element by
        /// element; any other data must already be uint[] or the cast throws.
        /// </summary>
        public uint[] ReadPillarIndices(obj_IjkGridRepresentation grid)
        {
            if (grid.Geometry.SplitCoordinateLines == null)
            {
                return null;
            }

            var resqmlData = m_valuesHelper.ReadDataSet(grid.Geometry.SplitCoordinateLines.PillarIndices);
            if (resqmlData.MetaData.DataType == typeof(long))
            {
                var longData = (long[])resqmlData.Data;
                var uIntData = new List<uint>();
                foreach (var data in longData)
                {
                    uIntData.Add((uint)data);
                }

                return uIntData.ToArray();
            }

            return (uint[])resqmlData.Data;
        }

        /// <summary>
        /// Gives the column indices of all split lines in one flat array, divided into lines by
        /// ReadCumulativeLength, or null without split lines. It uses the same long-to-uint
        /// conversion as ReadPillarIndices.
        /// </summary>
        public uint[] ReadElements(obj_IjkGridRepresentation grid)
        {
            if (grid.Geometry.SplitCoordinateLines == null)
            {
                return null;
            }

            var resqmlData = m_valuesHelper.ReadDataSet(grid.Geometry.SplitCoordinateLines.ColumnsPerSplitCoordinateLine.Elements);
            if (resqmlData.MetaData.DataType == typeof(long))
            {
                var longData = (long[])resqmlData.Data;
                var uIntData = new List<uint>();
                foreach (var data in longData)
                {
                    uIntData.Add((uint)data);
                }

                return uIntData.ToArray();
            }

            return (uint[])resqmlData.Data;
        }

        /// <summary>
        /// Gives the end offset in ReadElements of each split line's columns, so line n owns the
        /// entries from the previous value (0 for the first line) up to this one; null without
        /// split lines.
        /// </summary>
        public uint[] ReadCumulativeLength(obj_IjkGridRepresentation grid)
        {
            if (grid.Geometry.SplitCoordinateLines == null)
            {
                return null;
            }

            var resqmlData = m_valuesHelper.ReadDataSet(grid.Geometry.SplitCoordinateLines.ColumnsPerSplitCoordinateLine.CumulativeLength);
            if (resqmlData.MetaData.DataType == typeof(long))
            {
                var longData = (long[])resqmlData.Data;
                var uIntData = new List<uint>();
                foreach (var data in longData)
                {
                    uIntData.Add((uint)data);
                }

                return uIntData.ToArray();
            }

            return (uint[])resqmlData.Data;
        }

        /// <summary>
        /// The call goes straight to the injected helper with no checks.
        /// </summary>
        public IEnumerable<AbstractValuesProperty> GetProperties(obj_IjkGridRepresentation grid)
        {
            return m_firpHelper.GetProperties(grid);
        }

        /// <summary>
        /// Returns one byte per cell, or null when the grid has no CellGeometryIsDefined array. The
        /// dataset is read once to learn its rank and again by the chosen reader. Any exception on
        /// the way, including data that does not cast to the expected byte array, gives an array of
        /// Ni*Nj*Nk ones, so every cell is treated as defined.
        /// </summary>
        public byte[] GetCellGeometryIsDefinedValuesArray(obj_IjkGridRepresentation grid)
        {
            if (grid.Geometry.CellGeometryIsDefined == null)
            {
                return null;
            }

            try
            {
                var resqmlData = m_valuesHelper.ReadDataSet(grid.Geometry.CellGeometryIsDefined);
                if (resqmlData.MetaData.NDimensions == 1)
                {
                    return GetCellGeometryIsDefinedValuesArray1d(grid);
                }

                return GetCellGeometryIsDefinedValuesArray3d(grid);
            }
            catch (Exception)
            {
                var dimensions = ReadGridDimensions(grid);
                var actnums = new byte[dimensions.Ni * dimensions.Nj * dimensions.Nk];
                for (var i = 0; i < actnums.Length; i++)
                {
                    actnums[i] = 1;
                }

                return actnums;
            }
        }

        /// <summary>
        /// The stored bytes are returned as they are, so their order and count are whatever the
        /// dataset holds.
        /// </summary>
        private byte[] GetCellGeometryIsDefinedValuesArray1d(obj_IjkGridRepresentation grid)
        {
            if (grid.Geometry.CellGeometryIsDefined == null)
            {
                return null;
            }

            var resqmlData = m_valuesHelper.ReadDataSet(grid.Geometry.CellGeometryIsDefined);
            return (byte[])resqmlData.Data;
        }

        /// <summary>
        /// Copies a [k, j, i] byte array into a flat array with i changing fastest, then j, then k.
        /// With Ni 2 and Nj 3, cell (k 1, j 2, i 1) lands at 1*6 + 2*2 + 1 = 11.
        /// </summary>
        private byte[] GetCellGeometryIsDefinedValuesArray3d(obj_IjkGridRepresentation grid)
        {
            if (grid.Geometry.CellGeometryIsDefined == null)
            {
                return null;
            }

            var resqmlData = m_valuesHelper.ReadDataSet(grid.Geometry.CellGeometryIsDefined);
            var values = (byte[,,])resqmlData.Data;

            var dimensions = ReadGridDimensions(grid);
            var actnums = new byte[dimensions.Ni * dimensions.Nj * dimensions.Nk];
            var actnumIndex = 0;
            for (var k = 0; k < dimensions.Nk; k++)
            {
                for (var j = 0; j < dimensions.Nj; j++)
                {
                    for (var i = 0; i < dimensions.Ni; i++)
                    {
                        actnums[actnumIndex++] = values[k, j, i];
                    }
                }
            }

            return actnums;
        }

        /// <summary>
        /// Turns each defined-flag byte into a bool, with any nonzero value meaning true. A grid
        /// without a CellGeometryIsDefined array yields an empty list, not a list of trues.
        /// </summary>
        public List<bool> GetActnums(obj_IjkGridRepresentation grid)
        {
            var actnums = new List<bool>();

            var cellGeometryIsDefined = GetCellGeometryIsDefinedValuesArray(grid);
            if (cellGeometryIsDefined != null)
            {
                foreach (var value in cellGeometryIsDefined)
                {
                    var actnum = value != 0;
                    actnums.Add(actnum);
                }
            }

            return actnums;
        }

        /// <summary>
        /// Only rank-3 grids with split coordinate lines count as faulted, so a rank-4 grid is
        /// never reported as faulted here. The check reads the points dataset to get the rank.
        /// </summary>
        public bool IsFaulted(obj_IjkGridRepresentation grid)
        {
            var nDimensions = GetNDimensions(grid);
            var pillarIndices = ReadPillarIndices(grid);
            return nDimensions == 3 && pillarIndices != null;
        }
    }
}
