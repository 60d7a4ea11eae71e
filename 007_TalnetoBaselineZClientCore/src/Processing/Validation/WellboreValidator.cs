/*
 * Applies the base count check to Unity wellbores, limited by the permission's wellbore maximum,
 * with no size limit or content check.
 */
using Talneto.BaselineZ.Client.Application.Commands.Sync;
using Talneto.BaselineZ.Client.Core.Properties;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Contracts.Accounts;
using Talneto.BaselineZ.Data.Geometry.Unity;

namespace Talneto.BaselineZ.Client.Core.Processing.Validation;

internal sealed class WellboreValidator : BaseValidator<WellboreT>
{
    protected override string UserFriendlyTypeName => "Wellbore";

    protected override int GetMaxItems(Permission permission) => permission.MaxNrOfWellbores;
}
