namespace Talneto.BaselineZ.Client.UI.ViewModels.InformationPoints.Generic;

using Application.Models;
using Data.Query;

/// <summary>
/// The <see cref="TargetViewModel" /> model class.
/// </summary>
/// <param name="Target">The target.</param>
public record TargetViewModel(IModelBase Target) {

    /// <summary>
    /// Gets the group.
    /// </summary>
    /// <returns>
    /// A <see cref="System.String" /> instance
    /// </returns>
    public string GetGroup() => Target switch {
        WellboreModel => "Wells",
        WellDesignModel => "Well Designs",
        SeismicModel => "Seismic",
        SurfaceModel => "Surface",
        _ => "Other",
    };

    /// <inheritdoc />
    public override string ToString() => $"{GetGroup()}\\{Target.Name}";
}
