/*
 * A command and handler pair that lets the user pick a window through the FromWindowViewModel
 * route. On success it returns the chosen WindowModel; otherwise it passes the navigation's Result
 * through as the outcome.
 */
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.UI.Routing;
using Talneto.BaselineZ.Client.UI.Services;
using Talneto.BaselineZ.Client.UI.ViewModels.Sync;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.UI.Commands.Select;

public record SelectWindowCommand
    : ICommand<WindowModel>;

internal sealed class SelectWindowCommandHandler(
    IRouter<FromWindowViewModel> router)
    : ICommandHandler<SelectWindowCommand, WindowModel>
{
    public Task<Result<WindowModel>> ProcessAsync(
        SelectWindowCommand command)
    {
        var result
            = router.Navigate();

        // Both WindowModel and Result convert implicitly to Result<WindowModel>; the navigation is
        // synchronous, so the returned task has already completed.
        return Task.FromResult<Result<WindowModel>>(result.Result == Result.Success
            ? result.SelectedWindow
            : result.Result);
    }
}
