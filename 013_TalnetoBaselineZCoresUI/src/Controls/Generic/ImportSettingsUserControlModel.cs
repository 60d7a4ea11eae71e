/*
 * Holds the import-summary values and copies them to and from a SummaryDto. Each getter passes its
 * fallback to GetOrDefault, and each setter goes through RaiseAndSetIfChanged, which the bound
 * view listens to. Store and Reconcile cover the same eight fields, so HideTitle never reaches the
 * DTO.
 */
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Cores.UI.Dtos;

namespace Talneto.BaselineZ.Cores.UI.Controls.Generic;

public class ImportSettingsUserControlModel : DynamicBase
{
	public string CoreSet
	{
		get => GetOrDefault<string>();
		set => RaiseAndSetIfChanged(value);
	}

	public string ImageType
	{
		get => GetOrDefault<string>();
		set => RaiseAndSetIfChanged(value);
	}

	public string CoreName
	{
		get => GetOrDefault<string>();
		set => RaiseAndSetIfChanged(value);
	}

	public string WellboreName
	{
		get => GetOrDefault<string>();
		set => RaiseAndSetIfChanged(value);
	}

	public double StartMd
	{
		get => GetOrDefault(0.0d);
		set => RaiseAndSetIfChanged(value);
	}

	public double Length
	{
		get => GetOrDefault(0.0d);
		set => RaiseAndSetIfChanged(value);
	}

	public double Diameter
	{
		get => GetOrDefault<double>();
		set => RaiseAndSetIfChanged(value);
	}

	/// <summary>
	/// Defaults to true, so the image type field shows until a DTO or caller turns it off.
	/// </summary>
	public bool ImageTypeUsed
	{
		get => GetOrDefault(true);
		set => RaiseAndSetIfChanged(value);
	}

	public bool HideTitle
	{
		get => GetOrDefault(false);
		set => RaiseAndSetIfChanged(value);
	}

	/// <summary>
	/// Builds a new DTO on each call; the model keeps no reference to it.
	/// </summary>
	public SummaryDto Store()
	{
		return new SummaryDto
		{
			CoreSet = CoreSet,
			ImageType = ImageType,
			ImageTypeUsed = ImageTypeUsed,
			CoreName = CoreName,
			WellboreName = WellboreName,
			StartMd = StartMd,
			Length = Length,
			Diameter = Diameter
		};
	}

	/// <summary>
	/// Dereferences summaryDto without a check, so a null argument throws. Each assignment raises
	/// change notification only for the fields that differ.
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
