/*
 * Requires the push confirmation's comment and project to be non-empty, with each failing rule
 * reporting its own localized message.
 */
using Talneto.BaselineZ.Client.Infrastructure.Validation;
using Talneto.BaselineZ.Client.UI.Properties;
using Talneto.BaselineZ.Contracts.Projects;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Sync;

public class PushConfirmationValidator : Validator<PushConfirmationViewModel>
{
    public PushConfirmationValidator()
    {
        RuleFor(x => x.Comment).NotEmpty(_ => Resources.CommitMessageNotEmpty);
        RuleFor(x => x.Project).NotEmpty(_ => Resources.ProjectEmpty);
    }
}
