/*
 * Applies the base count check to log sets, limited by the permission's log set maximum, with no
 * size limit and no further content check.
 */
using Talneto.BaselineZ.Client.Application.Commands.Sync;
using Talneto.BaselineZ.Client.Core.Properties;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Contracts.Accounts;
using Talneto.BaselineZ.Data.Domain;

namespace Talneto.BaselineZ.Client.Core.Processing.Validation;

internal sealed class LogSetValidator : BaseValidator<LogSetT>
{
    protected override string UserFriendlyTypeName => "Log Set";
    protected override int GetMaxItems(Permission permission) => permission.MaxNrOfLogSets;
}
