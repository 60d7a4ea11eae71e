/*
 * Models one editable wellbore information-point row: a wellbore, an optional core-image or
 * property child used as the target, a measured depth, an angle and a name. Changing the wellbore
 * reloads the child list and tries to re-select the previous target, first by id and then by name.
 * Changing the wellbore or the target suggests a new name. GetData turns the row into an import
 * command item. The validator behind ValidateAsync checks only selected rows: a wellbore must be
 * present, MD must lie within the depth range, and the angle must be between 0 and 360.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Linq;

using Talneto.BaselineZ.Client.Application.Commands.InformationPoints;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Application.UnitSystem;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.Geometry;
using Talneto.BaselineZ.Client.Infrastructure.Validation;
using Talneto.BaselineZ.Client.UI.Properties;

namespace Talneto.BaselineZ.Client.UI.ViewModels.InformationPoints.Wellbore;

public class WellboreInformationPointViewModel : InformationPointRowViewModel
{
	public WellboreInformationPointViewModel(IModelQuery query, IValidator<WellboreInformationPointViewModel> validator,
											 IInformationPointNamingService namingService)
	{
		Targets = new ObservableCollection<WellboreChildItemModel>();

		ValidateAsync = () => validator.ValidateAsync(this);

		// Reacts to Wellbore changes. A null wellbore maps to an empty sequence, which leaves
		// Targets cleared.
		this.WhenAnyValue(x => x.Wellbore)
			.Select(x =>
			{
				if (x is not null)
				{
					return query
						.All<IModelBase>(new ChildsOfQueryParams(x) { Filter = target => target is CoreImageModel or PropertyModel });
				}
				return Enumerable.Empty<IModelBase>();
			})
			.Subscribe(items =>
			{
				Targets.Clear();

				foreach (var item in items
							 .GroupBy(x => x.Id)
							 .Select(x => new WellboreChildItemModel(x.First())))
				{
					Targets.Add(item);
				}

				// After Clear, Target still holds a record from the old list, so it is matched
				// again against the new one. If neither the id nor the name matches, Target ends
				// up null.
				if (Target is not null)
				{
					var old = Target.Target;

					// for images targets with unique id
					Target = Targets.FirstOrDefault(x => x.Target.Id == old.Id);

					// for log curves with unique name
					if (Target is null)
					{
						Target = Targets.FirstOrDefault(x => x.Target.Name == old.Name);
					}
				}
			});

		// The target's model takes priority and the wellbore is the fallback. DistinctUntilChanged
		// on Id means the re-pick above, which keeps the same id, does not overwrite a Name the
		// user has edited.
		this.WhenAnyValue(x => x.Wellbore, y => y.Target)
			.Select(x => (IModelBase) x.Item2?.Target ?? x.Item1)
			.Where(x => x is not null)
			.DistinctUntilChanged(x => x.Id)
			.Select(namingService.SuggestName)
			.Subscribe(x => Name = x);
	}

	public ObservableCollection<WellboreChildItemModel> Targets { get; }

	public WellboreModel? Wellbore
	{
		get => GetOrDefault<WellboreModel?>(null);
		set => RaiseAndSetIfChanged(value);
	}

	public WellboreChildItemModel? Target
	{
		get => GetOrDefault<WellboreChildItemModel?>(null);
		set => RaiseAndSetIfChanged(value);
	}

	public double MD
	{
		get => GetOrDefault(0.0);
		set => RaiseAndSetIfChanged(value);
	}

	public double Angle
	{
		get => GetOrDefault(0.0);
		set => RaiseAndSetIfChanged(value);
	}

	public override InformationPointsImportCommand.InformationPoint GetData()
	{
		// The target's model wins over the wellbore. The ! assumes at least one of them is set,
		// and the validator requires Wellbore on selected rows.
		var target = (Target?.Target ?? Wellbore)!;

		return new InformationPointsImportCommand.WellboreInformationPoint(target, Name, MD, Angle)
		{
			Text = Text,
			Category = Category,
			Files = Files,
			Color = Color
		};
	}

	public record WellboreChildItemModel(IModelBase Target)
	{
		/// <summary>
		/// The prefix tells logs from core images in the list. For example, a property named GR
		/// displays as logs\GR.
		/// </summary>
		public override string ToString()
		{
			return Target switch
			{
				PropertyModel => "logs\\" + Target.Name,
				CoreImageModel => "core\\" + Target.Name,
				_ => Target.Name
			};
		}
	}
}

internal sealed class WellboreInformationPointViewModelValidator : Validator<WellboreInformationPointViewModel>
{
	private readonly IDepthService _depthService;
	private readonly IUnitSystemService _unitSystem;

	public WellboreInformationPointViewModelValidator(IDepthService depthService, IUnitSystemService unitSystem)
	{
		_depthService = depthService;
		_unitSystem = unitSystem;
	}

	protected override ValidationResult ValidateValue(WellboreInformationPointViewModel what)
	{
		// Unselected rows always pass, so they never block an import.
		if (!what.IsSelected)
			return ValidationResult.Success;

		var errors = new List<ValidationError>();

		if (what.Wellbore is null)
		{
			errors.Add(new PropertyValidationError(new ValidationError(what.Wellbore!, Resources.NoWellboreSelected), nameof(WellboreInformationPointViewModel.Wellbore)));
		}

		// The depth check runs even after the missing-wellbore error, so several errors can be
		// reported together.
		errors.AddRange(CheckMinMax(what.Wellbore, what.Target?.Target, what.MD));

		// Both bounds are inclusive: 0 and 360 pass, while 360.5 or -1 fail.
		if (what.Angle is > 360.0 or < 0.0)
		{
			errors.Add(new PropertyValidationError(new ValidationError(what.Angle, Resources.AngleOutOfRange), nameof(WellboreInformationPointViewModel.Angle)));
		}

		return new ValidationResult(errors);
	}

	private IEnumerable<ValidationError> CheckMinMax(WellboreModel? wellbore, IModelBase? target, double value)
	{
		// The target's range is preferred. The wellbore's range is used when there is no target or
		// the target's range is empty. If neither has a range, no depth error is produced.
		var depth = target is not null ? _depthService.GetDepth(target) : Size2D.Empty;

		if (depth.IsEmpty())
		{
			depth = _depthService.GetDepth(wellbore);
			if (depth.IsEmpty())
				yield break;
		}

		var md = value;
		// The converter only formats the bound shown in the message, while the comparison uses the
		// raw values. With a range of 1000–2500, MD 900 yields the lower-bound error, MD 3000 the
		// upper one, and 1000 passes.
		var converter = _unitSystem.FindTemplate(WellKnownTemplates.Depth).GetDisplayConverter();

		var min = depth.Minimum;
		if (md < min)
		{
			string minString = converter.ToString(min)!;
			yield return new PropertyValidationError(new ValidationError(md, string.Format(Resources.MDLowerError, minString)), "MD");
		}

		var max = depth.Maximum;
		if (md > max)
		{
			string maxString = converter.ToString(max)!;
			yield return new PropertyValidationError(new ValidationError(md, string.Format(Resources.MDHigherError, maxString)), "MD");
		}
	}
}
