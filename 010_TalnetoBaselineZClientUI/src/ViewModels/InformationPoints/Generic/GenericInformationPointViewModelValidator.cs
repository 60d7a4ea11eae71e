/*
 * Checks a generic information point row before it is used. Unselected rows pass; a selected row
 * needs a target, and its easting, northing and TVDSS point must lie inside that target's bounding
 * box, as judged by the injected area query. Errors are gathered in one list and returned
 * together, each tagged with the name of the property it concerns.
 */
namespace Talneto.BaselineZ.Client.UI.ViewModels.InformationPoints.Generic;

using Application.Services;
using Infrastructure.Geometry;
using Infrastructure.Validation;
using Properties;
using Talneto.BaselineZ.Client.UI.Properties;

/// <summary>
/// The <see cref="GenericInformationPointViewModelValidator" /> validator class.
/// </summary>
internal sealed class GenericInformationPointViewModelValidator : Validator<GenericInformationPointViewModel> {

    /// <summary>
    /// Gets the area query.
    /// </summary>
    private readonly IAreaQuery areaQuery;

    /// <summary>
    /// Initializes a new instance of the <see cref="GenericInformationPointViewModelValidator" /> class.
    /// </summary>
    /// <param name="areaQuery">The area query.</param>
    public GenericInformationPointViewModelValidator(IAreaQuery areaQuery) {
        this.areaQuery = areaQuery;
    }

    /// <inheritdoc />
    protected override ValidationResult ValidateValue(GenericInformationPointViewModel what) {
        // Unselected rows are skipped entirely, so a deselected row with no target or bad
        // coordinates still passes.
        if (!what.IsSelected) {
            return ValidationResult.Success;
        }

        var errors = new List<ValidationError>();

        // A missing target yields only this error; the bounding box check needs a target, so it is
        // not run.
        if (what.Target == null) {
            errors.Add(
                new PropertyValidationError(
                    new ValidationError(what.Target, Resources.NoTargetSelected),
                    nameof(GenericInformationPointViewModel.Target)));
        } else {
            // The three values form one Point3D, so the area query judges the point as a whole,
            // not each coordinate separately.
            var easting = what.Easting;
            var northing = what.Northing;
            var tvdss = what.Tvdss;
            if (!areaQuery.IsInBoundingBox(what.Target.Target, new Point3D(easting, northing, tvdss))) {
                // One failed box check adds three errors, one per coordinate property, each with
                // the same message formatted with the target's ToString text.
                errors.Add(
                    new PropertyValidationError(
                        new ValidationError(
                            what.Easting,
                            string.Format(
                                Resources.LocationOutOfBoundsError,
                                what.Target)),
                        nameof(GenericInformationPointViewModel.Easting)));
                errors.Add(
                    new PropertyValidationError(
                        new ValidationError(
                            what.Northing,
                            string.Format(
                                Resources.LocationOutOfBoundsError,
                                what.Target)),
                        nameof(GenericInformationPointViewModel.Northing)));
                errors.Add(
                    new PropertyValidationError(
                        new ValidationError(
                            what.Tvdss,
                            string.Format(
                                Resources.LocationOutOfBoundsError,
                                what.Target)),
                        nameof(GenericInformationPointViewModel.Tvdss)));
            }
        }

        // When no check failed, the list handed over is empty.
        return new ValidationResult(errors);
    }
}
