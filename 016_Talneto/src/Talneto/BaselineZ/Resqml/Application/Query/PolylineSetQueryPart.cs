using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Resqml.Application.Models;
using Talneto.BaselineZ.Resqml.Application.Services.v201.Helpers;

using reqsml.v201;

namespace Talneto.BaselineZ.Resqml.Application.Query
{
    /// <summary>
    /// Lists polyline sets as surface models under the "Polyline Sets" group.
    /// </summary>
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
