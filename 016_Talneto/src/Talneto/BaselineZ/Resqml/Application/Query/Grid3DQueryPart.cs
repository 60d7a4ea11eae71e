using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Resqml.Application.Models;
using Talneto.BaselineZ.Resqml.Application.Services.v201.Helpers;

using reqsml.v201;

namespace Talneto.BaselineZ.Resqml.Application.Query
{
    /// <summary>
    /// Lists IJK grid representations as 3D grid models under the "3D Grids" group.
    /// </summary>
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
