/*
 * Maps a Core370 DTO to a storage object that can be written as JSON, and maps it back again. Each
 * field is copied one to one in both directions. The nested summary is handed to the injected
 * SummaryDtoConverter each way. The DTO's NK and FileExtension are stored under the storage names
 * Nk and FileFilter.
 */
using System;

// ReSharper disable once CheckNamespace

namespace Talneto.BaselineZ.Cores.UI.Serialization.Converters;

internal class Core370DtoConverter : IDtoConverter<Dtos.Core370Dto, Core370Storage>
{
	private readonly SummaryDtoConverter m_summaryDtoConverter;

	public Core370DtoConverter(SummaryDtoConverter summaryDtoConverter)
	{
		m_summaryDtoConverter = summaryDtoConverter;
	}

	public Core370Storage Convert(Dtos.Core370Dto dto)
	{
		// The file extension is copied exactly as given in both directions, and no leading dot is
		// added. This differs from the tray converter.
		return new Core370Storage
		{
			OutputPath = dto.OutputPath,
			OutputFile = dto.OutputFile,
			Name = dto.Name,
			InputFolder = dto.InputFolder,
			Nk = dto.NK,
			Degrees = dto.Degrees,
			IsHorizontal = dto.IsHorizontal,
			CropEnd = dto.CropEnd,
			SummaryDto = m_summaryDtoConverter.Convert(dto.SummaryDto),
			FileFilter = dto.FileExtension,
		};
	}

	public Dtos.Core370Dto ConvertBack(Core370Storage storage)
	{
		return new Dtos.Core370Dto
		{
			OutputPath = storage.OutputPath,
			OutputFile = storage.OutputFile,
			Name = storage.Name,
			InputFolder = storage.InputFolder,
			NK = storage.Nk,
			Degrees = storage.Degrees,
			IsHorizontal = storage.IsHorizontal,
			CropEnd = storage.CropEnd,
			SummaryDto = m_summaryDtoConverter.ConvertBack(storage.SummaryDto),
			FileExtension = storage.FileFilter,
		};
	}
}

/// <summary>
/// Property names here become the JSON keys under the default serializer settings. Renaming a
/// property leaves that value at its default when an earlier saved file is read back.
/// </summary>
[Serializable]
public class Core370Storage
{
	public string OutputPath { get; set; }

	public string OutputFile { get; set; }

	public string Name { get; set; }

	public string InputFolder { get; set; }

	public int Nk { get; set; }

	public int Degrees { get; set; }

	public bool IsHorizontal { get; set; }

	public bool CropEnd { get; set; }

	public SummaryStorage SummaryDto { get; set; }

	public string FileFilter { get; set; }
}
