using System.IO;
using System.Reactive;
using System.Reactive.Linq;
using Microsoft.Win32;
using Talneto.BaselineZ.Client.Application.Commands.Import;
using Talneto.BaselineZ.Client.Core.Simplifiers.Grid3D;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.Enums;
using Talneto.BaselineZ.Client.Infrastructure.Geometry;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Import;

/// <summary>
/// Imports a 3D mesh file as an outcrop: the chosen file is validated first (its format, axis
/// order and materials), then imported with the name, colours, textures, units and placement set
/// here.
/// </summary>
public sealed class Mesh3DImportViewModel : WorkflowViewModel
{
    public Mesh3DImportViewModel(ICommandBus bus)
    {
        Title = "Import 3D mesh";

        SelectFile = Command.Create(() =>
        {
            OpenFileDialog dialog = new()
            {
                Title = "Select a 3D mesh file",
                Filter = "3D meshes (*.obj;*.fbx;*.dae;*.3ds;*.ply;*.stl;*.gltf;*.glb)|*.obj;*.fbx;*.dae;*.3ds;*.ply;*.stl;*.gltf;*.glb|All files (*.*)|*.*",
                RestoreDirectory = true
            };
            if (dialog.ShowDialog().GetValueOrDefault())
                FileName = dialog.FileName;
        });

        // Each chosen file is validated; its materials become the meshes to import.
        this.WhenAnyValue(x => x.FileName)
            .Where(x => !string.IsNullOrWhiteSpace(x))
            .Select(x => Observable.FromAsync(() => bus.SendAsync(new ValidateMeshFileCommand(x!))))
            .Switch()
            .ObserveOn(Infrastructure.Application.BzApp.MainThreadScheduler)
            .Subscribe(result =>
            {
                Validation = result.Failed ? null : result.Value;
                Error = result.Failed ? result.Inner.Message : null;
                if (result.Failed)
                {
                    Meshes = [];
                    return;
                }

                Name = Path.GetFileNameWithoutExtension(result.Value.File);
                Index = result.Value.Index;
                Meshes = result.Value.Materials.Select(x => new Mesh3DMaterialViewModel(x)).ToList();
            });

        CanExecute = this.WhenAnyValue(x => x.Validation, x => x.Name,
            (validation, name) => validation is not null && !string.IsNullOrWhiteSpace(name));

        ExecuteAsync = () => bus.SendAsync(new ImportMeshFileCommand(FileName!)
        {
            Name = Name!,
            Color = Color,
            SurfaceType = SurfaceType,
            Index = Index,
            Meshes = Meshes.Select(x => new ImportMeshFileCommand.Mesh(x.Name, x.Color, x.UseTexture ? x.Texture : null)).ToList(),
            Compression = Compression,
            DistanceUnit = DistanceUnit,
            DepthUnit = DepthUnit,
            Scale = Scale,
            Rotation = Rotation,
            Origin = Origin
        });
    }

    /// <summary>Asks the user for the file.</summary>
    public ICommand<Unit, Unit> SelectFile { get; }

    public string? FileName
    {
        get => GetOrDefault<string?>();
        set => RaiseAndSetIfChanged(value);
    }

    /// <summary>What the validation of the file found; null while none is valid.</summary>
    public ValidateMeshFileResult? Validation
    {
        get => GetOrDefault<ValidateMeshFileResult?>();
        private set => RaiseAndSetIfChanged(value);
    }

    /// <summary>Why the file cannot be imported.</summary>
    public string? Error
    {
        get => GetOrDefault<string?>();
        private set => RaiseAndSetIfChanged(value);
    }

    public string? Name
    {
        get => GetOrDefault<string?>();
        set => RaiseAndSetIfChanged(value);
    }

    public ColorModel Color
    {
        get => GetOrDefault(ColorModel.White);
        set => RaiseAndSetIfChanged(value);
    }

    public SurfaceType SurfaceType
    {
        get => GetOrDefault(SurfaceType.Outcrop);
        set => RaiseAndSetIfChanged(value);
    }

    /// <summary>Which axis of the file is east, north and depth.</summary>
    public Index3D Index
    {
        get => GetOrDefault(new Index3D(1, 2, 3));
        set => RaiseAndSetIfChanged(value);
    }

    public IReadOnlyList<Mesh3DMaterialViewModel> Meshes
    {
        get => GetOrDefault<IReadOnlyList<Mesh3DMaterialViewModel>>([]);
        private set => RaiseAndSetIfChanged(value);
    }

    /// <summary>The largest texture size kept.</summary>
    public MaxTextureSize Compression
    {
        get => GetOrDefault<MaxTextureSize>();
        set => RaiseAndSetIfChanged(value);
    }

    /// <summary>The file's horizontal unit; null for the display unit.</summary>
    public string? DistanceUnit
    {
        get => GetOrDefault<string?>();
        set => RaiseAndSetIfChanged(value);
    }

    /// <summary>The file's depth unit; null for the display unit.</summary>
    public string? DepthUnit
    {
        get => GetOrDefault<string?>();
        set => RaiseAndSetIfChanged(value);
    }

    public Point3D Scale
    {
        get => GetOrDefault(new Point3D(1, 1, 1));
        set => RaiseAndSetIfChanged(value);
    }

    /// <summary>Rotation about the axes, in degrees.</summary>
    public Point3D Rotation
    {
        get => GetOrDefault(Point3D.Empty);
        set => RaiseAndSetIfChanged(value);
    }

    public Point3D Origin
    {
        get => GetOrDefault(Point3D.Empty);
        set => RaiseAndSetIfChanged(value);
    }
}

/// <summary>
/// A material of the mesh file: its colour, and its texture when the file has one.
/// </summary>
public sealed class Mesh3DMaterialViewModel : DynamicBase
{
    public Mesh3DMaterialViewModel(MeshMaterial material)
    {
        Name = material.Name;
        Texture = material.TexturePath;
        HasTexture = material.HasTexture;
        UseTexture = material.HasTexture;
        Color = material.Color ?? ColorModel.White;
    }

    public string Name { get; }

    public string? Texture { get; }

    public bool HasTexture { get; }

    public bool UseTexture
    {
        get => GetOrDefault(false);
        set => RaiseAndSetIfChanged(value);
    }

    public ColorModel Color
    {
        get => GetOrDefault(ColorModel.White);
        set => RaiseAndSetIfChanged(value);
    }
}
