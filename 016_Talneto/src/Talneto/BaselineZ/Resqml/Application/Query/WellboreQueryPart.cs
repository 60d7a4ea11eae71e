using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Resqml.Application.Models;
using Talneto.BaselineZ.Resqml.Application.Services.v201.Helpers;

using reqsml.v201;

namespace Talneto.BaselineZ.Resqml.Application.Query
{
    /// <summary>
    /// Lists wellbore trajectories as wellbore models under the "Wells" group.
    /// </summary>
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
