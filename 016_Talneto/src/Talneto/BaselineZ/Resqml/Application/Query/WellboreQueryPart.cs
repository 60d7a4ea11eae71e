/*
 * Lists wellbore trajectory representations as wellbore models, placing each under a "Wells"
 * collection when the query names no parent; the shared base does lookup and conversion.
 */
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Formats.Application.Resqml.Models;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers;

using resqml.v201;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Query
{
    internal class WellboreQueryPart : ModelQueryPartBase<
        obj_WellboreTrajectoryRepresentation, WellboreModel>
    {
        public WellboreQueryPart(IAbstractObjectHelper abstractObjectHelper)
            : base(abstractObjectHelper)
        {
        }

        protected override string GetGroupName(obj_WellboreTrajectoryRepresentation source) => "Wells";
    }
}
