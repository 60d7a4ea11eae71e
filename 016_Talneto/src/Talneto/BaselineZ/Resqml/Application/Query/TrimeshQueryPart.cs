/*
 * Lists triangulated set representations as surface models, placing each under a "Tri-meshes"
 * collection when the query names no parent; the shared base does lookup and conversion.
 */
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Formats.Application.Resqml.Models;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers;

using resqml.v201;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Query
{
    internal class TrimeshQueryPart : ModelQueryPartBase<
        obj_TriangulatedSetRepresentation, SurfaceModel>
    {
        public TrimeshQueryPart(IAbstractObjectHelper abstractObjectHelper)
            : base(abstractObjectHelper)
        {
        }

        protected override string GetGroupName(obj_TriangulatedSetRepresentation source) => "Tri-meshes";
    }
}
