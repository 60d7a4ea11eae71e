/*
 * Applies the base count check to well designs, limited by the permission's well design maximum,
 * with no size limit or content check.
 */
using Talneto.BaselineZ.Client.Application.Commands.Sync;
using Talneto.BaselineZ.Client.Core.Properties;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Contracts.Accounts;
using Talneto.BaselineZ.Data.Geometry.Unity;

namespace Talneto.BaselineZ.Client.Core.Processing.Validation;

internal sealed class WellDesignValidator : BaseValidator<WellDesignT>
{
    protected override string UserFriendlyTypeName => "Well Design";

    protected override int GetMaxItems(Permission permission) => permission.MaxNrOfWellDesigns;
}
