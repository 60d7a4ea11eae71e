/*
 * Lists subrepresentations as surface models and, when the query names no parent, files each one
 * by the kind of interpretation that the interpretation helper reports for it.
 */
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Formats.Application.Resqml.Models;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers;

using resqml.v201;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Query
{
    internal class SurfaceQueryPart : ModelQueryPartBase<
        obj_SubRepresentation, SurfaceModel>
    {
        private readonly IFirpHelper m_firpHelper;

        public SurfaceQueryPart(IFirpHelper firpHelper, IAbstractObjectHelper abstractObjectHelper) 
            : base(abstractObjectHelper)
        {
            m_firpHelper = firpHelper;
        }

        protected override string GetGroupName(obj_SubRepresentation source)
        {
            var firp = m_firpHelper.GetInterpretation(source);

            // Horizon and fault interpretations get their own groups; any other kind, or a null
            // interpretation, falls to "Surfaces".
            return firp switch
            {
                obj_HorizonInterpretation => "Horizons",
                obj_FaultInterpretation => "Faults",
                _ => "Surfaces",
            };
        } 
    }
}
