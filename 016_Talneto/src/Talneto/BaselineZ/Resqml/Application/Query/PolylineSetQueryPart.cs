/*
 * Lists polyline set representations as surface models, placing each under a "Polyline Sets"
 * collection when the query names no parent; the shared base does lookup and conversion.
 */
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Formats.Application.Resqml.Models;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers;

using resqml.v201;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Query
{
    internal class PolylineSetQueryPart : ModelQueryPartBase<
        obj_PolylineSetRepresentation, SurfaceModel>
    {
        public PolylineSetQueryPart(IAbstractObjectHelper abstractObjectHelper)
            : base(abstractObjectHelper)
        {
        }

        protected override string GetGroupName(obj_PolylineSetRepresentation source) => "Polyline Sets";
    }
}
