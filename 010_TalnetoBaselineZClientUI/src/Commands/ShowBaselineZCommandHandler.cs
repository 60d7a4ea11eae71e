using Talneto.BaselineZ.Client.Application.Commands.Connect;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.UI.Commands;

/// <summary>
/// Shows the BaselineZ portal: the page of the web client, where the user signs in and picks the
/// server.
/// </summary>
internal sealed class ShowBaselineZCommandHandler(NavigationBarModel navigation) : ICommandHandler<ShowBaselineZCommand>
{
    public async Task<Result> ProcessAsync(ShowBaselineZCommand command)
    {
        await navigation.Navigate.Execute("Connect");
        return Result.Success;
    }
}
