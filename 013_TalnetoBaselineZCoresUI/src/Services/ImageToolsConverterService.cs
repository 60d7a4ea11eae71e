/*
 * Converts image-tools bitmaps into compressed files in the application temp folder. Each item's
 * original bitmap goes through optional scale and rotation, then optional trimming, then JPEG or
 * PNG encoding. For PNG it can also make a background colour transparent. The written file is
 * decoded back, and the result is stored on the item with its file name and size. A batch runs on
 * the thread pool and can be stopped between items.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Extensions;
using Talneto.BaselineZ.Cores.UI.ImageConverters.Decoders;
using Talneto.BaselineZ.Cores.UI.ImageConverters.Encoders;
using Talneto.BaselineZ.Cores.UI.Utils;

// ReSharper disable once CheckNamespace

namespace Talneto.BaselineZ.Cores.UI.Services;

public class ImageToolsConverterService : IImageToolsConverterService
{
	private readonly ITransparentAndTrimImageService m_transparentAndTrimImageService;

	public ImageToolsConverterService(ITransparentAndTrimImageService transparentAndTrimImageService)
	{
		m_transparentAndTrimImageService = transparentAndTrimImageService;
	}

	public async Task ConvertBitmapsAsync(IEnumerable<ImageToolsBitmapDto> imageToolsBitmapDtos,
		ImageProcessingOptionsDto imageProcessingOptionsDto, CancellationToken cancellationToken)
	{
		// The work runs on the thread pool. Cancellation during the loop is swallowed, so the
		// returned task completes normally. If the token is already cancelled before the delegate
		// starts, Task.Run gives a cancelled task, and awaiting it throws.
		await Task.Run(() =>
		{
			try
			{
				ConvertBitmaps(imageToolsBitmapDtos, imageProcessingOptionsDto, cancellationToken);
			}
			catch (OperationCanceledException)
			{
			}
		}, cancellationToken);
	}

	private void ConvertBitmaps(IEnumerable<ImageToolsBitmapDto> imageToolsBitmapDtos,
		ImageProcessingOptionsDto imageProcessingOptionsDto, CancellationToken cancellationToken)
	{
		foreach (var imageToolsBitmapDto in imageToolsBitmapDtos)
		{
			// Cancellation is checked before each item. Items already converted keep their
			// ImageConverted, and the item in progress finishes first.
			if (cancellationToken.IsCancellationRequested)
			{
				cancellationToken.ThrowIfCancellationRequested();
				break;
			}

			ConvertBitmapSource(imageToolsBitmapDto, imageProcessingOptionsDto);
		}
	}

	/// <summary>
	/// The item's Index sets the file name: index 3 gives "imagetools_3" in the temp folder. Items
	/// that share an index overwrite each other's file.
	/// </summary>
	public void ConvertBitmapSource(ImageToolsBitmapDto imageToolsBitmapDto,
		ImageProcessingOptionsDto imageProcessingOptionsDto)
	{
		var tempFolder = FolderUtils.ForceGetAppTempFolder();
		var convertedDto = ConvertBitmapSource(
			new TransformedBitmap(imageToolsBitmapDto.ImageOriginal.Bitmap.ConvertToBitmapSource(), Transform.Identity),
			tempFolder, $"imagetools_{imageToolsBitmapDto.Index}", imageProcessingOptionsDto);
		imageToolsBitmapDto.ImageConverted = convertedDto;
	}

	/// <summary>
	/// Steps run in this order: scale and rotate, trim, then encode. Trimming therefore works on
	/// the already scaled image.
	/// </summary>
	public ImageToolsBitmapSource ConvertBitmapSource(TransformedBitmap imageToolsBitmap, string folder,
		string fileName,
		ImageProcessingOptionsDto imageProcessingOptionsDto)
	{
		// The copy is skipped when the scale is exactly 1 and the rotate option is the default.
		if (Math.Abs(imageProcessingOptionsDto.Scale - 1.0) > double.Epsilon
		    || imageProcessingOptionsDto.RotateOption != default)
		{
			imageToolsBitmap = ImageUtils.CopyAndScaleBitmap(imageToolsBitmap, imageProcessingOptionsDto.RotateOption,
				imageProcessingOptionsDto.Scale);
		}

		var filePathNoExtension = Path.Combine(folder, fileName);

		if (imageProcessingOptionsDto.TrimCoreLength)
		{
			imageToolsBitmap = m_transparentAndTrimImageService.Trim(imageToolsBitmap,
				imageProcessingOptionsDto.BackgroundColor);
		}

		switch (imageProcessingOptionsDto.SelectedCompressionMethod)
		{
			case CompressionMethod.Jpg:
			{
				return ConvertToJpeg(imageToolsBitmap, filePathNoExtension, imageProcessingOptionsDto.QualityLevel);
			}
			case CompressionMethod.Png:
			{
				// Transparency is applied only on the PNG path, with a colour tolerance of 0.1.
				// The JPEG path ignores BackgroundTransparent.
				if (imageProcessingOptionsDto.BackgroundTransparent)
				{
					imageToolsBitmap =
						m_transparentAndTrimImageService.CreateTransparentFromColor(imageToolsBitmap,
							imageProcessingOptionsDto.BackgroundColor, 0.1f);
				}

				return ConvertToPng(imageToolsBitmap, filePathNoExtension,
					imageProcessingOptionsDto.BackgroundTransparent);
			}
			default:
				// Any compression method other than Jpg or Png throws.
				throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// The image is encoded to disk and then decoded again. The returned bitmap therefore shows the
	/// encoded output, and FileSize is the real size on disk.
	/// </summary>
	private static ImageToolsBitmapSource ConvertToPng(BitmapSource imageToolsBitmap, string filePathNoExtension,
		bool transparent)
	{
		var fileName = filePathNoExtension + ".png";
		PngEncoder.Encode(imageToolsBitmap, fileName);

		var bitmap = PngDecoder.Decode(fileName);

		var fileInfo = new FileInfo(fileName);
		var length = fileInfo.Length;

		return new ImageToolsBitmapSource { BitmapSource = bitmap, FileName = fileName, FileSize = length };
	}

	/// <summary>
	/// The file gets the ".jpeg" extension. The quality level is passed to the encoder unchanged.
	/// </summary>
	private static ImageToolsBitmapSource ConvertToJpeg(BitmapSource imageToolsBitmap, string filePathNoExtension,
		int qualityLevel)
	{
		var fileName = filePathNoExtension + ".jpeg";
		JpegEncoder.Encode(imageToolsBitmap, fileName, qualityLevel);

		var bitmap = JpegDecoder.Decode(fileName);

		var fileInfo = new FileInfo(fileName);
		var length = fileInfo.Length;

		return new ImageToolsBitmapSource { BitmapSource = bitmap, FileName = fileName, FileSize = length };
	}
}
