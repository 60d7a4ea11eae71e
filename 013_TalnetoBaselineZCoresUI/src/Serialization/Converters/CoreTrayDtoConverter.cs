/*
 * Maps a core-tray DTO to a storage object that can be written as JSON, and maps it back again.
 * The nested summary goes through the injected SummaryDtoConverter. Both directions copy the
 * fields one to one. ConvertBack also makes sure that a non-empty file filter starts with a dot
 * before it becomes the DTO's FileExtension.
 */
using System;

// ReSharper disable once CheckNamespace

namespace Talneto.BaselineZ.Cores.UI.Serialization.Converters;

internal class CoreTrayDtoConverter : IDtoConverter<Dtos.CoreTrayDto, CoreTrayStorage>
{
	private readonly SummaryDtoConverter m_summaryDtoConverter;

	public CoreTrayDtoConverter(SummaryDtoConverter summaryDtoConverter)
	{
		m_summaryDtoConverter = summaryDtoConverter;
	}

	public CoreTrayStorage Convert(Dtos.CoreTrayDto dto)
	{
		// The extension is stored as the DTO holds it, so a value without a dot is saved without
		// one. A leading dot is only added when the value is read back.
		return new CoreTrayStorage
		{
			SummaryDto = m_summaryDtoConverter.Convert(dto.SummaryDto),
			Name = dto.Name,
			InputFolder = dto.InputFolder,
			OutputPath = dto.OutputPath,
			InputFolders = dto.InputFolders,
			IsBatch = dto.IsBatch,
			FileFilter = dto.FileExtension,
			ReplicateInput = dto.ReplicateInput,
			TopLeftX = dto.TopLeftX,
			IsHorizontal = dto.IsHorizontal,
			Width = dto.Width,
			Height = dto.Height,
			Margin = dto.Margin,
			NumberImages = dto.NumberImages,
			OutputFile = dto.OutputFile,
			TopLeftY = dto.TopLeftY,
		};
	}

	public Dtos.CoreTrayDto ConvertBack(CoreTrayStorage storage)
	{
		// A null or empty filter is left as it is. For example, "tif" becomes ".tif" and ".png"
		// stays unchanged. The passed storage object itself is modified, not a copy.
		if (!string.IsNullOrEmpty(storage.FileFilter) && !storage.FileFilter.StartsWith("."))
		{
			storage.FileFilter = "." + storage.FileFilter;
		}

		return new Dtos.CoreTrayDto
		{
			SummaryDto = m_summaryDtoConverter.ConvertBack(storage.SummaryDto),
			Name = storage.Name,
			InputFolder = storage.InputFolder,
			OutputPath = storage.OutputPath,
			InputFolders = storage.InputFolders,
			IsBatch = storage.IsBatch,
			FileExtension = storage.FileFilter,
			ReplicateInput = storage.ReplicateInput,
			TopLeftX = storage.TopLeftX,
			IsHorizontal = storage.IsHorizontal,
			Height = storage.Height,
			Width = storage.Width,
			Margin = storage.Margin,
			NumberImages = storage.NumberImages,
			OutputFile = storage.OutputFile,
			TopLeftY = storage.TopLeftY,
		};
	}
}

/// <summary>
/// Property names here become the JSON keys. Renaming one means earlier saved files no longer fill
/// that property.
/// </summary>
[Serializable]
public class CoreTrayStorage
{
	public string OutputFile { get; set; }

	public string Name { get; set; }

	public string InputFolder { get; set; }

	public string FileFilter { get; set; }

	public double Margin { get; set; }

	public double Height { get; set; }

	public double Width { get; set; }

	public double TopLeftY { get; set; }

	public double TopLeftX { get; set; }

	public bool IsHorizontal { get; set; }

	public int NumberImages { get; set; }

	public string OutputPath { get; set; }

	public SummaryStorage SummaryDto { get; set; }

	public bool IsBatch { get; set; }

	public string[] InputFolders { get; set; }

	public bool ReplicateInput { get; set; }
}
