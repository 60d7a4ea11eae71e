/*
 * Holds the core details for the read-only summary control. Reconcile fills them all from a
 * SummaryDto that the calling step builds from its workflow.
 */
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Cores.UI.Dtos;

namespace Talneto.BaselineZ.Cores.UI.Controls.Generic;

/// <summary>
/// The core details shown, read only, on each wizard's export step.
/// </summary>
public class SummaryUserControlModel : DynamicBase
{
    public string CoreSet { get => GetOrDefault<string>(); set => RaiseAndSetIfChanged(value); }
    public string ImageType { get => GetOrDefault<string>(); set => RaiseAndSetIfChanged(value); }
    /// <summary>
    /// When this is false the summary control collapses the image type row, so a SummaryDto that
    /// leaves it unset hides that row.
    /// </summary>
    public bool ImageTypeUsed { get => GetOrDefault(false); set => RaiseAndSetIfChanged(value); }
    public string CoreName { get => GetOrDefault<string>(); set => RaiseAndSetIfChanged(value); }
    public string WellboreName { get => GetOrDefault<string>(); set => RaiseAndSetIfChanged(value); }
    public double StartMd { get => GetOrDefault(0.0d); set => RaiseAndSetIfChanged(value); }
    public double Length { get => GetOrDefault(0.0d); set => RaiseAndSetIfChanged(value); }
    public double Diameter { get => GetOrDefault(0.0d); set => RaiseAndSetIfChanged(value); }

    /// <summary>
    /// Every field is overwritten, nulls included, so nothing from an earlier summary remains after
    /// a later Reconcile.
    /// </summary>
    public void Reconcile(SummaryDto summaryDto)
    {
        CoreSet = summaryDto.CoreSet;
        ImageType = summaryDto.ImageType;
        ImageTypeUsed = summaryDto.ImageTypeUsed;
        CoreName = summaryDto.CoreName;
        WellboreName = summaryDto.WellboreName;
        StartMd = summaryDto.StartMd;
        Length = summaryDto.Length;
        Diameter = summaryDto.Diameter;
    }
}
