/*
 * Detail view model for a 2D grid representation: Reconcile builds a new FIRP view model for the
 * grid and a new surface optimization view model sized from the grid's patch.
 */
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.UI.Controls.Optimization;
using Talneto.BaselineZ.Formats.Application.Resqml.Models;
using resqml.v201;
using System;

namespace Talneto.BaselineZ.Formats.UI.Resqml.Controls.Resqml.v201.Details;

public class Grid2DUserControlModel : Client.Infrastructure.Dynamic.DynamicBase
{
    private readonly Func<FirpUserControlModel> m_firpUserControlModelFactory;
    private readonly Func<SurfaceOptimizationUserControlModel> m_optimizationUserControlModelFactory;
    private FirpUserControlModel firpViewModel;
    private SurfaceOptimizationUserControlModel surfaceOptimizationUserControlModel;

    public Grid2DUserControlModel(
        Func<FirpUserControlModel> firpUserControlModelFactory,
        Func<SurfaceOptimizationUserControlModel> optimizationUserControlModelFactory)
    {
        m_firpUserControlModelFactory = firpUserControlModelFactory;
        m_optimizationUserControlModelFactory = optimizationUserControlModelFactory;
    }

    public void Reconcile(obj_Grid2dRepresentation grid2DRepresentation)
    {
        // A null grid throws here before either child view model is replaced.
        ArgumentNullException.ThrowIfNull(grid2DRepresentation, nameof(grid2DRepresentation));

        FirpViewModel = m_firpUserControlModelFactory();
        FirpViewModel.Reconcile(grid2DRepresentation);

        var gridDef = grid2DRepresentation.Grid2dPatch;
        // Counts are stored as strings and parsed with int.Parse, which throws on non-numeric
        // text; the slowest axis is taken as inline and the fastest as crossline, so counts 100
        // and 250 give 100 inlines by 250 crosslines.
        var numInline = int.Parse(gridDef.SlowestAxisCount);
        var numCrossline = int.Parse(gridDef.FastestAxisCount);
        
        SurfaceOptimizationUserControlModel = m_optimizationUserControlModelFactory();
        // The surface id is derived from the grid object and assigned before Init receives the
        // sizes.
        SurfaceOptimizationUserControlModel.SurfaceId = grid2DRepresentation.ToId<Talneto.BaselineZ.Client.Application.Models.SurfaceModel>();
        SurfaceOptimizationUserControlModel.Init(numInline, numCrossline);
    }

    public FirpUserControlModel FirpViewModel
    {
        get => firpViewModel;
        set => this.RaiseAndSetIfChanged(ref firpViewModel, value);
    }

    public SurfaceOptimizationUserControlModel SurfaceOptimizationUserControlModel
    {
        get => surfaceOptimizationUserControlModel;
        set => this.RaiseAndSetIfChanged(ref surfaceOptimizationUserControlModel, value);
    }
}
