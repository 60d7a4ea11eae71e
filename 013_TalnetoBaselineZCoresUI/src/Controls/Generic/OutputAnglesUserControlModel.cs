/*
 * Stores six angle flags, all true by default, and maps them to and from a CTScanDto. 0, 45, 90
 * and 135 go into the intersection angles, and 180 and 360 go into the envelope angles.
 */
using System.Collections.Generic;
using System.Linq;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Cores.UI.Dtos;

namespace Talneto.BaselineZ.Cores.UI.Controls.Generic;

public class OutputAnglesUserControlModel : DynamicBase
{
	public bool Use360
	{
		get => GetOrDefault(true);
		set => RaiseAndSetIfChanged(value);
	}

	public bool Use180
	{
		get => GetOrDefault(true);
		set => RaiseAndSetIfChanged(value);
	}

	public bool Use90
	{
		get => GetOrDefault(true);
		set => RaiseAndSetIfChanged(value);
	}

	public bool Use0
	{
		get => GetOrDefault(true);
		set => RaiseAndSetIfChanged(value);
	}

	public bool Use45
	{
		get => GetOrDefault(true);
		set => RaiseAndSetIfChanged(value);
	}

	public bool Use135
	{
		get => GetOrDefault(true);
		set => RaiseAndSetIfChanged(value);
	}

	/// <summary>
	/// If a list is null, its flags keep their current values. Otherwise each flag is set from
	/// whether its angle appears in the list. For example, intersection angles [0, 90] give Use0
	/// and Use90 true and Use45 and Use135 false. Any other values in the lists are ignored.
	/// </summary>
	public void Reconcile(CTScanDto coreDataImportFromTifDto)
	{
		if (coreDataImportFromTifDto.OutputIntersectionAngles != null)
		{
			var outputAngles = coreDataImportFromTifDto.OutputIntersectionAngles.ToArray();
			Use0 = outputAngles.Contains(0);
			Use45 = outputAngles.Contains(45);
			Use90 = outputAngles.Contains(90);
			Use135 = outputAngles.Contains(135);
		}
		if (coreDataImportFromTifDto.OutputEnvelopeAngles != null)
		{
			var outputAngles = coreDataImportFromTifDto.OutputEnvelopeAngles.ToArray();
			Use180 = outputAngles.Contains(180);
			Use360 = outputAngles.Contains(360);
		}
	}

	/// <summary>
	/// Always replaces both DTO lists with new, non-null lists in ascending angle order. For
	/// example, with only Use45 and Use360 set, the lists become [45] and [360]; with all flags
	/// off, both lists are empty. Reconcile on that DTO restores the same flags.
	/// </summary>
	public void Store(CTScanDto coreDataImportFromTifDto)
	{
		var outputIntersectionAngles = new List<int>();
		if (Use0) outputIntersectionAngles.Add(0);
		if (Use45) outputIntersectionAngles.Add(45);
		if (Use90) outputIntersectionAngles.Add(90);
		if (Use135) outputIntersectionAngles.Add(135);
		coreDataImportFromTifDto.OutputIntersectionAngles = outputIntersectionAngles;
		var outputEnvelopeAngles = new List<int>();
		if (Use180) outputEnvelopeAngles.Add(180);
		if (Use360) outputEnvelopeAngles.Add(360);
		coreDataImportFromTifDto.OutputEnvelopeAngles = outputEnvelopeAngles;
	}
}
