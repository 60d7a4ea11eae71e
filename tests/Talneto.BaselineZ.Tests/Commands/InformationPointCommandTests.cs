/*
 * Tests the information point commands without connecting to a server, on a fresh ClientRoot
 * container per test: a wellbore takes points, which are named and then updated at a depth, while
 * a solution target is refused.
 */
using Talneto.BaselineZ.Client.Application.Commands.InformationPoints;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Domain.InformationPoints;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Registration.LightInject;
using Talneto.BaselineZ.Contracts;
using Xunit;

namespace Talneto.BaselineZ.Tests.Commands;

public sealed class InformationPointCommandTests
{
    [Fact]
    public async Task A_point_added_to_a_wellbore_is_named_after_it_and_updated_at_a_depth()
    {
        using var container = ContainerFactory.CreateContainer<ClientRoot>();
        var bus = container.Resolve<ICommandBus>();
        var well = new WellboreModel { Id = "well-1", Name = "Well A" };

        Assert.Equal(InformationPointTargetType.WellBore, (await bus.SendAsync(new InformationPointTargetTypeCommand(well))).Value);
        var (added, point) = await bus.SendAsync(new InformationPointAddCommand(well));
        Assert.False(added.Failed);
        Assert.Equal(well.Id, point.TargetId);
        // A second point added to the same well must get the first point's name plus " 2", so a
        // first point named N makes the next one N 2.
        var (_, second) = await bus.SendAsync(new InformationPointAddCommand(well));
        Assert.Equal(point.Name + " 2", second.Name);

        // The DepthLocation of 1250 and 30 must come out as the stored point's MD and Angle.
        var updated = await bus.SendAsync(new InformationPointUpdateCommand(point, well)
        {
            Text = "Core loss",
            Category = "Drilling",
            Location = new InformationPointUpdateCommand.DepthLocation(1250, 30)
        });

        Assert.False(updated.Failed);
        var stored = Assert.IsType<WellboreInformationPoint>(container.Resolve<IInformationPointsContainer>().Single(x => x.Id == point.Id));
        // Color is not set by the update, yet the stored point must be White.
        Assert.Equal(("Core loss", "Drilling", 1250d, 30d, ColorModel.White), (stored.Text, stored.Category, stored.MD, stored.Angle, stored.Color));
    }

    [Fact]
    public async Task A_solution_takes_no_point_and_an_update_without_a_location_is_refused()
    {
        using var container = ContainerFactory.CreateContainer<ClientRoot>();
        var bus = container.Resolve<ICommandBus>();
        var solution = new SolutionModel { Id = "solution-1", Name = "Solution" };

        Assert.Equal(Result.Errors.BadRequest, (await bus.SendAsync(new InformationPointAddCommand(solution))).Inner);
        // Here the target is a solution and the point model has only an Id and no Location; the
        // whole result must equal BadRequest.
        Assert.Equal(Result.Errors.BadRequest, await bus.SendAsync(new InformationPointUpdateCommand(new InformationPointModel { Id = "p" }, solution)));
    }
}
