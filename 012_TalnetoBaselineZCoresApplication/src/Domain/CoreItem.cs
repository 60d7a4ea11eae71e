/*
 * Base record that gives each instance its name and a 32-hex-digit Id.
 */
namespace Talneto.BaselineZ.Cores.Application.Domain;

public record CoreItem(string Name)
{
    public string Id { get; } = Guid.NewGuid().ToString("N");
}
