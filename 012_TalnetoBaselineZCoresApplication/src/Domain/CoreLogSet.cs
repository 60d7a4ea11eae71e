#nullable enable
using Talneto.BaselineZ.Contracts;

using System.Collections.Generic;

namespace Talneto.BaselineZ.Cores.Application.Domain;

/// <summary>
///     Physical properties attributes for core logs belong to well core logs
/// </summary>
/// <param name="Name">Attribute name</param>
public sealed record CoreLogSet(string Name) : CoreItem(Name)
{
    private readonly List<CoreLogClass> classes = [];

    public bool IsDiscrete { get; init; }

    /// <summary>
    ///     classes belongs to log set if these attributes are discrete
    /// </summary>
    public List<CoreLogClass> Classes
    {
        get => classes;
        init => classes = value;
    }

    public double Min { get; init; }
    public double Max { get; init; }

    public string? Template { get; init; }
    public string Unit { get; init; }
};

public sealed record CoreLogClass(string Name, int Value)
{
    /// <summary>
    /// This is one shared instance, so setting its Color changes it for every user.
    /// </summary>
    public static CoreLogClass Undefined { get; } = new CoreLogClass("Undefined",-1);
    /// <summary>
    /// Color is settable and takes part in equality, so changing it also changes the hash code.
    /// </summary>
    public ColorModel Color { get; set; } = ColorModel.Transparent;
}
