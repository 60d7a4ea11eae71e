namespace Talneto.BaselineZ.Client.UI.ViewModels.InformationPoints.Generic;

using Application.Commands.InformationPoints;
using Application.Models;
using Application.Services;
using Core;
using Data.Query;
using Infrastructure.Dynamic;
using Infrastructure.Geometry;
using Infrastructure.Validation;
using Properties;
using System.Reactive.Linq;
using Command = Application.Commands.InformationPoints.InformationPointsImportCommand;

/// <summary>
/// The <see cref="GenericInformationPointViewModel" /> ViewModel class.
/// </summary>
public class GenericInformationPointViewModel : InformationPointRowViewModel {

    /// <summary>
    /// Performs initialization of a new instance of the <see cref="GenericInformationPointViewModel" /> class.
    /// </summary>
    /// <param name="validator">The validator.</param>
    /// <param name="namingService">The naming service.</param>
    public GenericInformationPointViewModel(IValidator<GenericInformationPointViewModel> validator, IInformationPointNamingService namingService) {
        // Validation runs against this instance, so results reflect the property values at the
        // time it is called.
        ValidateAsync = () => validator.ValidateAsync(this);

        // Suggests a name only when a non-null target with a new Id is picked, so clearing the
        // target or choosing it again leaves the current name alone; each new target overwrites
        // any name already typed.
        this.WhenAnyValue(x => x.Target)
            .Select(x => x?.Target)
            .Where(x => x != null)
            .DistinctUntilChanged(x => x!.Id)
            .Select(namingService.SuggestName)
            .Subscribe(x => Name = x);
    }

    /// <summary>
    /// Gets the target.
    /// </summary>
    public TargetViewModel? Target {
        get => GetOrDefault<TargetViewModel>();
        set => RaiseAndSetIfChanged(value);
    }

    /// <summary>
    /// Gets the easting.
    /// </summary>
    public double Easting {
        get => GetOrDefault<double>();
        set => RaiseAndSetIfChanged(value);
    }

    /// <summary>
    /// Gets the northing.
    /// </summary>
    public double Northing {
        get => GetOrDefault<double>();
        set => RaiseAndSetIfChanged(value);
    }

    /// <summary>
    /// Gets the tvdss.
    /// </summary>
    public double Tvdss {
        get => GetOrDefault<double>();
        set => RaiseAndSetIfChanged(value);
    }

    /// <summary>
    /// Gets the  information point.
    /// </summary>
    /// <returns>
    /// A <see cref="Command.InformationPoint" /> instance
    /// </returns>
    public override Command.InformationPoint GetData() {
        // Easting, northing and tvdss become the x, y and z of the point, in that order, the same
        // order the validator checks.
        var easting = Easting;
        var northing = Northing;
        var tvdss = Tvdss;

        // Assumes validation has already rejected a missing target; with Target null this throws
        // instead of building a point.
        return new Command.GeneralInformationPoint(Target!.Target!, Name, new Point3D(easting, northing, tvdss)) {
            Text = Text,
            Category = Category,
            Files = Files,
            Color = Color
        };
    }
}
