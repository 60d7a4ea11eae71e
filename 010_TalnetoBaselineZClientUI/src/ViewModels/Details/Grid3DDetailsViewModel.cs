/*
 * Grid details pane that hosts the injected optimization control model and keeps its GridId
 * pointing at the grid currently shown.
 */
using System;
using System.Reactive.Linq;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Domain;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.UI.Controls.Optimization;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Details
{
    public class Grid3DDetailsViewModel : GenericDetailsViewModel<Grid3DModel>
    {
        public Grid3DOptimizationUserControlModel Optimization { get; }

        public Grid3DDetailsViewModel(
            Grid3DOptimizationUserControlModel optimization)
        {
            Optimization = optimization;

            // Null models are filtered out, so clearing Model leaves the optimization control on
            // the last grid.
            this.WhenAnyValue(x => x.Model)
                .Where(x => x != null)
                .Subscribe(x =>
                {
                    optimization.GridId = x.ToId();
                });
        }
    }
}
