using System;
using System.Reactive.Linq;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Core.Simplifiers;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Details;

/// <summary>
///     Represents the view model with solution details.
/// </summary>
public sealed class SolutionDetailsViewModel : GenericDetailsViewModel<SolutionModel>
{
    private readonly ISimplifierSettingsService m_simplifierSettings;

    /// <summary>
    ///     Initializes a new instance of the <see cref="SolutionDetailsViewModel" /> class.
    /// </summary>
    public SolutionDetailsViewModel(
        ISimplifierSettingsService simplifierSettings,
        ISolutionService solution)
    {
        m_simplifierSettings = simplifierSettings;

        // Any change to one of the three limits rebuilds and republishes the whole settings object
        // from all three current values.
        this.Changed(x => x.MaxStations)
            .Subscribe(_ => Update());
        this.Changed(x => x.MaxStationDistance)
            .Subscribe(_ => Update());
        this.Changed(x => x.MaxLogValues)
            .Subscribe(_ => Update());

        // Read-only unless this model is the active solution; the id is read when the model
        // changes, not when the active solution changes.
        this.WhenAnyValue(x => x.Model)
            .Where(x => x is not null)
            .Subscribe(x => IsReadOnly = solution.GetSolutionId().Id != Model.Id);
    }

    /// <summary>
    ///     Gets the name of the coordinate reference system.
    /// </summary>
    public string Crs => Model.Crs?.Name;

    /// <summary>
    /// Replaces the settings as a whole, so other readers see a fresh object each time.
    /// </summary>
    private void Update()
    {
        m_simplifierSettings.Settings = new WellSimplifierSettings(MaxStations, MaxStationDistance, MaxLogValues);
    }

    /// <summary>
    ///     Gets or sets the maximum stations to request from a single well (paging).
    /// </summary>
    public int MaxStations
    {
        get => this.GetOrDefault(m_simplifierSettings.Settings.MaxStations);
        // Clamped to 1..100000, so 0 becomes 1 and 250000 becomes 100000.
        set => this.RaiseAndSetIfChanged(Math.Max(1, Math.Min(100000, value)));
    }

    /// <summary>
    ///     Gets or sets the maximum station distance.
    /// </summary>
    public int MaxStationDistance
    {
        // Until set locally, the value comes from the current shared settings.
        get => this.GetOrDefault(m_simplifierSettings.Settings.MaxStationDistance);
        set => this.RaiseAndSetIfChanged(Math.Max(1, Math.Min(100000, value)));
    }

    /// <summary>
    ///     Gets or sets the maximum log values to request from a single station (paging).
    /// </summary>
    public int MaxLogValues
    {
        get => this.GetOrDefault(m_simplifierSettings.Settings.MaxLogValues);
        // Same clamp as the other limits; a negative input is stored as 1.
        set => this.RaiseAndSetIfChanged(Math.Max(1, Math.Min(100000, value)));
    }
}
