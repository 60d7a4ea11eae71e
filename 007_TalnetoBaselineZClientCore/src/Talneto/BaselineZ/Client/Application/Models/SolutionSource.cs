namespace Talneto.BaselineZ.Client.Application.Models;

/// <summary>
/// Where a solution comes from. Core is the short name of Cores.
/// </summary>
public enum SolutionSource
{
    Unknown,
    Private,
    Local,
    Import,
    Assembly,
    JewelSuite,
    Petrel,
    Resqml,
    Navita,
    Cores,
    ModelledItem,
    seg_y,
    Core = Cores
}
