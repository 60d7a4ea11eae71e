/*
 * Lists the IJK grid representations held by the abstract-object helper as 3D grid models, placing
 * each under a "3D Grids" collection when the query names no parent; the shared base does all
 * lookup and conversion.
 */
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Formats.Application.Resqml.Models;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers;

using resqml.v201;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Query
{
    internal class Grid3DQueryPart : ModelQueryPartBase<
        obj_IjkGridRepresentation, Grid3DModel>
    {
        public Grid3DQueryPart(IAbstractObjectHelper abstractObjectHelper)
            : base(abstractObjectHelper)
        {
        }

        protected override string GetGroupName(obj_IjkGridRepresentation source) => "3D Grids";
    }
}
