/*
 * Copies image export options between ImageProcessingOptionsDto and ImageProcessingOptionsStorage:
 * rotation, scale, quality level, background colour and transparency, compression method and core
 * length trimming. Each direction builds a new object with no checks or conversions.
 * ImageToolsDtoConverter calls it for the options nested in ImageToolsDto.
 */
using Talneto.BaselineZ.Cores.UI.Dtos;
using System;
using System.Windows.Media;
using Talneto.BaselineZ.Cores.UI.Utils;

namespace Talneto.BaselineZ.Cores.UI.Serialization.Converters
{
    internal class ImageProcessingOptionsDtoConverter : IDtoConverter<ImageProcessingOptionsDto, ImageProcessingOptionsStorage>
    {
        /// <summary>
        /// Both directions copy the same seven properties, so adding one means changing Convert,
        /// ConvertBack and the storage class together.
        /// </summary>
        public ImageProcessingOptionsStorage Convert(ImageProcessingOptionsDto dto)
        {
            return new ImageProcessingOptionsStorage
            {
                BackgroundColor = dto.BackgroundColor,
                BackgroundTransparent = dto.BackgroundTransparent,
                QualityLevel = dto.QualityLevel,
                RotateOption = dto.RotateOption,
                Scale = dto.Scale,
                SelectedCompressionMethod = dto.SelectedCompressionMethod,
                TrimCoreLength = dto.TrimCoreLength
            };
        }

        public ImageProcessingOptionsDto ConvertBack(ImageProcessingOptionsStorage storage)
        {
            return new ImageProcessingOptionsDto
            {
                BackgroundColor = storage.BackgroundColor,
                BackgroundTransparent = storage.BackgroundTransparent,
                QualityLevel = storage.QualityLevel,
                RotateOption = storage.RotateOption,
                Scale = storage.Scale,
                SelectedCompressionMethod = storage.SelectedCompressionMethod,
                TrimCoreLength = storage.TrimCoreLength
            };
        }
    }
    
    public class ImageProcessingOptionsStorage
    {
        public RotateOption RotateOption { get; set; }
        public double Scale { get; set; }
        public int QualityLevel { get; set; }
        /// <summary>
        /// System.Windows.Media.Color is a struct, so each conversion copies the colour value
        /// instead of sharing it.
        /// </summary>
        public Color BackgroundColor { get; set; }
        public bool BackgroundTransparent { get; set; }
        public CompressionMethod SelectedCompressionMethod { get; set; }
        public bool TrimCoreLength { get; set; }
    }
}
