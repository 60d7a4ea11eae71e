/*
 * Maps model items to icons loaded from PNG resources inside the executing assembly. GetItemImage
 * asks GetModelIcon, which picks an icon by the item's runtime type, by a solution's source, or by
 * a model's name. Each icon file is loaded once, converted to a System.Drawing bitmap and cached
 * by file name, so later requests for the same file return the same Bitmap instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Media.Imaging;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;
using Image = System.Drawing.Image;

#nullable enable

namespace Talneto.BaselineZ.Client.UI.Services.Default
{
    public class ImageService : IImageService
    {
        private IModelQuery m_query;
        /// <summary>
        /// Keyed by icon file name; entries are never removed.
        /// </summary>
        private readonly Dictionary<string, Bitmap> m_imageCache;

        public ImageService(IModelQuery query)
        {
            m_query = query;
            m_imageCache = new Dictionary<string, Bitmap>();
        }

        public virtual Image? GetItemImage(IIdentifiable? item)
        {
            Image? image = GetModelIcon(item);
            // GetModelIcon ends in a fallback icon, so image is null here only when an overriding
            // GetFolderIcon returns null; the item is then fetched again by Id and looked up once
            // more.
            if (image is null && item is not null)
            {
                item = m_query
                    .Get<IModelBase>(new ModelId<IModelBase>(item.Id), null);
                image = GetModelIcon(item);
            }
            // A null result from the second lookup falls back to the unknown icon.
            return image ?? LoadDefaultIcon("Unknown.png");
        }

        /// <summary>
        /// Tests run top to bottom and the first match wins; a null item or one of no listed type
        /// gets the unknown icon.
        /// </summary>
        private Image? GetModelIcon(IIdentifiable? item)
        {
            if (item is CollectionModel folder)
                return GetFolderIcon(folder);
            if (item is CoreImageModel)
                return LoadDefaultIcon("CoreImage.png");
            if (item is CoreModel)
                return LoadDefaultIcon("Core.png");
            if (item is CoreSetModel)
                return LoadDefaultIcon("CoreSet.png");
            if (item is GeoTargetModel)
                return LoadDefaultIcon("Target.png");
            if (item is Grid3DModel)
                return LoadDefaultIcon("3D Grid.png");
            if (item is ImageModel)
                return LoadDefaultIcon("Image.png");
            if (item is InformationPointModel)
                return LoadDefaultIcon("InformationPoint.png");
            if (item is LogSetModel)
                return LoadDefaultIcon("Log.png");
            if (item is MarkerModel)
                return LoadDefaultIcon("Markers.png");
            if (item is PropertyModel)
                return LoadDefaultIcon("Property.png");
            if (item is SeismicModel)
                return LoadDefaultIcon("Seismic.png");
            if (item is SeismicLine2DModel)
                return LoadDefaultIcon("Seismic.png");
            if (item is SurfaceModel)
                return LoadDefaultIcon("Surface.png");
            if (item is WellboreModel)
                return LoadDefaultIcon("Well.png");
            if (item is WellDesignModel)
                return LoadDefaultIcon("Well.png");
            if (item is SolutionModel solution)
                return GetSolutionIcon(solution.Source);
            if (item is ModelBase model)
                return GetIconByName(model, "Unknown.png");
            return LoadDefaultIcon("Unknown.png");
        }

        /// <summary>
        /// Sources not listed get the root icon.
        /// </summary>
        private Image GetSolutionIcon(SolutionSource source) => source switch
        {
            SolutionSource.JewelSuite => LoadDefaultIcon("JewelSuite.png"),
            SolutionSource.Petrel => LoadDefaultIcon("Petrel.png"),
            SolutionSource.Resqml => LoadDefaultIcon("Resqml.png"),
            SolutionSource.Core => LoadDefaultIcon("Core.png"),
            _ => LoadDefaultIcon("Root.png"),
        };

        private Bitmap LoadDefaultIcon(string icon)
        {
            if (m_imageCache.TryGetValue(icon, out Bitmap? bmp))
                return bmp;

            var assemblyName = Assembly.GetExecutingAssembly().GetName().Name;
            var uri = new Uri(
                $"pack://application:,,,/{assemblyName};component/resources/icons/{icon}",
                UriKind.Absolute);
            var bitmap = new BitmapImage(uri);
            // The WPF image is re-encoded as PNG into memory because a System.Drawing Bitmap is
            // built from a stream, not from a BitmapImage.
            var encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(bitmap));
            var ms = new MemoryStream();
            encoder.Save(ms);
            ms.Flush();
            // Rewinding lets the Bitmap read the PNG from its start.
            ms.Position = 0;
            return m_imageCache[icon] = new Bitmap(ms);
        }

        protected virtual Image? GetFolderIcon(CollectionModel folder)
        {
            // A non-blank IconName is used as the resource file name directly; otherwise the
            // folder's name picks the icon, with Folder.png as fallback.
            if (!string.IsNullOrWhiteSpace(folder.IconName))
                return LoadDefaultIcon(folder.IconName!);

            return GetIconByName(folder, "Folder.png");
        }

        protected virtual Image GetIconByName(ModelBase model, string fallBack)
        {
            // Matching ignores case, so a model named "Logs" gets Log.png; names not listed get
            // fallBack.
            return model.Name.ToLowerInvariant() switch
            {
                "logs" => LoadDefaultIcon("Log.png"),
                "properties" => LoadDefaultIcon("Property.png"),
                "information-points" => LoadDefaultIcon("InformationPoint.png"),
                "textures" => LoadDefaultIcon("Image.png"),
                _ => LoadDefaultIcon(fallBack),
            };
        }
    }
}
