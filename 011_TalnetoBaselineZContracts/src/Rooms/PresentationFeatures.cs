using System;

namespace Talneto.BaselineZ.Contracts.Rooms;

/// <summary>
/// Option flags of a presentation; None when no option is set.
/// </summary>
[Flags]
public enum PresentationFeatures
{
    None = 0
}
