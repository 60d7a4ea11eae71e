/*
 * Applies the base count check to Unity marker sets, limited by the permission's marker set
 * maximum, with no size limit or content check.
 */
using Talneto.BaselineZ.Client.Application.Commands.Sync;
using Talneto.BaselineZ.Client.Core.Properties;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Contracts.Accounts;
using Talneto.BaselineZ.Data.Geometry.Unity;

namespace Talneto.BaselineZ.Client.Core.Processing.Validation;

internal sealed class MarkerSetValidator : BaseValidator<MarkerSetT>
{
    protected override string UserFriendlyTypeName => "Marker/Top Set";

    protected override int GetMaxItems(Permission permission) => permission.MaxNrOfMarkerSets;
}
