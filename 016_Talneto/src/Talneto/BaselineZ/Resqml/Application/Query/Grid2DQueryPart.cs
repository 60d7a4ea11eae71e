/*
 * Lists the 2D grid representations held by the abstract-object helper as surface models, placing
 * each under a "2D Grids" collection when the query names no parent; the shared base does all
 * lookup and conversion.
 */
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Formats.Application.Resqml.Models;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers;

using resqml.v201;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Query
{
    internal class Grid2DQueryPart : ModelQueryPartBase<
        obj_Grid2dRepresentation, SurfaceModel>
    {
        public Grid2DQueryPart(IAbstractObjectHelper abstractObjectHelper)
            : base(abstractObjectHelper)
        {
        }

        protected override string GetGroupName(obj_Grid2dRepresentation source) => "2D Grids";
    }
}
