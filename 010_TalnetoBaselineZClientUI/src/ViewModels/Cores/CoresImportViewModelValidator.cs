/*
 * Checks the import view model's Name: it must not be empty, and then the naming service must
 * report it unique among core sets. Each failure gives its own resource message.
 */
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Infrastructure.Validation;
using Talneto.BaselineZ.Client.UI.Properties;

using static Talneto.BaselineZ.Client.Infrastructure.Validation.ValidatorBuilder;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Cores
{
    internal sealed class CoresImportViewModelValidator : Validator<CoresImportViewModel>
    {
        public CoresImportViewModelValidator(INamingService namingService)
        {
            Assert(NotEmpty(RuleFor(x => x.Name), _ => Resources.NameCannotBeEmpty),
                   namingService.IsUnique<CoreSetModel>,
                   _ => Resources.NameMustBeUnique);
        }
    }
}
