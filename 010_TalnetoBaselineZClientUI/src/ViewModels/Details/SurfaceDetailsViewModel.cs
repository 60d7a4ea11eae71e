/*
 * Backs the detail panel for one surface. When Model changes, it works out the surface-type
 * choice, a geometry label, the texture capability flags and the current texture from
 * ITextureService, and passes the surface id to the optimization control. Edits flow the other
 * way: picking a texture or changing its Z range rewrites the model's image dependencies and
 * stores the texture through the service, and picking a surface type writes it onto the model. The
 * selectable textures are built once from the image models in the model tree, plus a None entry
 * for clearing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Application.Tree;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Domain.Surfaces;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.Enums;
using Talneto.BaselineZ.Client.UI.Controls.Optimization;
using Talneto.BaselineZ.Client.UI.Properties;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Details;

public class SurfaceDetailsViewModel : DomainDetailsViewModel<SurfaceModel, Surface>
{
    /// <summary>
    /// Sentinel meaning no texture, with the empty GUID string as id. It heads the Textures list,
    /// is the fallback for Texture, and the handlers compare against it to clear a texture rather
    /// than assign one.
    /// </summary>
    internal static readonly ImageModel None = new()
    {
        Id = Guid.Empty.ToString(),
        Name = "None"
    };

    public SurfaceDetailsViewModel(
        SurfaceOptimizationUserControlModel optimization,
        IModelResolverService modelResolver,
        IModelTreeBuilder builder,
        ITextureService textureService)
        : base(modelResolver)
    {
        Optimization = optimization;

        // Collected once at construction, so images added to the tree later do not appear.
        // Grouping by Id keeps the first occurrence: an image reached twice in the tree appears
        // once, and because None is prepended it wins over any image that shares its id.
        Textures = builder
            .Tree
            .SelectMany(CollectImages)
            .Prepend(None)
            .GroupBy(i => i.Id)
            .Select(g => g.First())
            .OrderBy(x => x.Name)
            .ToList()
            ;

        this.WhenAnyValue(x => x.Model)
            .Subscribe(x =>
            {
                optimization.SurfaceId = x?.ToId();
                // A null model falls back to Generic here and to Unknown for the geometry label.
                // Every SurfaceType needs a Dictionary entry or this lookup throws.
                TheSurfaceType = SurfaceTypeModel.Dictionary[x?.SurfaceType ?? SurfaceType.Generic];
                GeometryType = x?.SurfaceGeometry switch
                {
                    SurfaceGeometry.TriMesh => Resources.SurfaceGeometry_Trimesh,
                    SurfaceGeometry.PointSet => Resources.SurfaceGeometry_PointSet,
                    SurfaceGeometry.PolylineSet => Resources.SurfaceGeometry_PolylineSet,
                    _ => Resources.Unknown
                };

                CanAssignTexture = x?.SurfaceGeometry is SurfaceGeometry.TriMesh or SurfaceGeometry.PolylineSet;
                CanSetTextureZValues = x?.SurfaceGeometry is SurfaceGeometry.PolylineSet;

                if (x?.SurfaceGeometry is SurfaceGeometry.TriMesh)
                {
                    var texture = textureService.GetTrimeshTexture(Model!);
                    // When no texture is stored, or its id is not among Textures, the selection
                    // falls back to None rather than null.
                    Texture = Textures
                        .Where(t => t.Id == texture?.TextureId)
                        .DefaultIfEmpty(None)
                        .FirstOrDefault();
                }

                if (x?.SurfaceGeometry is SurfaceGeometry.PolylineSet)
                {
                    var texture = textureService.GetPolylineSetTexture(Model!);
                    Texture = Textures
                        .Where(t => t.Id == texture?.TextureId)
                        .DefaultIfEmpty(None)
                        .FirstOrDefault();
                    // A missing stored texture reads as 0 for both Z bounds.
                    TextureZMax = texture?.ZMax ?? 0;
                    TextureZMin = texture?.ZMin ?? 0;
                }
            });

        this.WhenAnyValue(x => x.Texture, x => x.TextureZMin, x => x.TextureZMax)
            .Subscribe(x =>
            {
                // Ignores selection changes while no surface is loaded.
                if (Model is null)
                    return;

                // None and a blank id both count as no texture, and the service then receives
                // null, which clears it. Old image dependencies are dropped before the new one is
                // added, so the model keeps only the image currently chosen.
                var id = x.Item1 == None ? null : x.Item1?.Id;
                TextureSelected = !string.IsNullOrWhiteSpace(id);

                foreach (var item in Model.Dependencies.OfType<ImageModel>().ToList())
                    Model.Dependencies.Remove(item);

                if (x.Item1 != None)
                    Model.Dependencies.Add(x.Item1!);

                if (Model.SurfaceGeometry is SurfaceGeometry.TriMesh)
                    textureService.SetTexture(Model, string.IsNullOrWhiteSpace(id) ? null : new TrimeshTexture(id));

                // For polyline sets the Z range goes along, passed as TextureZMin then
                // TextureZMax.
                if (Model.SurfaceGeometry is SurfaceGeometry.PolylineSet)
                    textureService.SetTexture(Model, string.IsNullOrWhiteSpace(id) ? null : new PolylineSetTexture(id, x.Item2, x.Item3));
            });

        // Copies the chosen type onto the loaded model. With no model, the choice stays only in
        // this view model.
        this.WhenAnyValue(x => x.TheSurfaceType)
            .Subscribe(x =>
            {
                if (Model is null)
                    return;

                Model.SurfaceType = x.Type;
            });
    }

    public List<ImageModel> Textures { get; }

    public SurfaceOptimizationUserControlModel Optimization { get; }

    public SurfaceTypeModel TheSurfaceType
    {
        get => GetOrDefault(SurfaceTypeModel.Dictionary[SurfaceType.Generic]);
        set => RaiseAndSetIfChanged(value);
    }

    public ImageModel Texture
    {
        get => GetOrDefault(None);
        set => RaiseAndSetIfChanged(value);
    }

    public double TextureZMin
    {
        get => GetOrDefault(0d);
        set => RaiseAndSetIfChanged(value);
    }

    public double TextureZMax
    {
        get => GetOrDefault(0d);
        set => RaiseAndSetIfChanged(value);
    }

    public bool CanOptimize
    {
        get => GetOrDefault(false);
        set => RaiseAndSetIfChanged(value);
    }

    public string GeometryType
    {
        get => GetOrDefault(Resources.SurfaceType_Generic);
        private set => RaiseAndSetIfChanged(value);
    }

    public bool CanAssignTexture
    {
        get => GetOrDefault(false);
        private set => RaiseAndSetIfChanged(value);
    }

    public bool CanSetTextureZValues
    {
        get => GetOrDefault(false);
        private set => RaiseAndSetIfChanged(value);
    }

    public bool TextureSelected
    {
        get => GetOrDefault(false);
        private set => RaiseAndSetIfChanged(value);
    }

    /// <summary>
    /// Walks the tree depth first, yielding a node's own image before those of its descendants.
    /// This order decides which duplicate the GroupBy in the constructor keeps.
    /// </summary>
    private static IEnumerable<ImageModel> CollectImages(ModelTree tree)
    {
        if (tree.Model is ImageModel image)
            yield return image;

        foreach (var item in tree.Children.SelectMany(CollectImages))
            yield return item;
    }
}
