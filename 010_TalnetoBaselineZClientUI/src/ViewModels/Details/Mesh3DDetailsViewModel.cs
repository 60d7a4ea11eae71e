/*
 * Shows a surface's details by reacting to two properties: a new Model is mapped to a display
 * SurfaceTypeModel, and a new Meshes list is summed into vertex and triangle totals. Values are
 * held through GetOrDefault and RaiseAndSetIfChanged, so each getter returns its given default
 * until a value is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Domain.Surfaces;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.Enums;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Details;

public class Mesh3DDetailsViewModel : DomainDetailsViewModel<OutcropModel, Surface>
{
    /// <summary>
    /// A shared placeholder image whose Id is the empty Guid string and whose Name is "None".
    /// </summary>
    internal static readonly ImageModel None = new()
    {
        Id = System.Guid.Empty.ToString(),
        Name = "None"
    };

    public Mesh3DDetailsViewModel(IModelResolverService modelResolver)
        : base(modelResolver)
    {
        this.WhenAnyValue(x => x.Model)
            .Select(x => x?.SurfaceType ?? SurfaceType.Unknown)
            .Subscribe(x => TheSurfaceType = SurfaceTypeModel.Dictionary[x]);
        this.WhenAnyValue(x => x.Meshes)
            .Subscribe(meshes =>
            {
                // For example, submeshes with 100 and 50 vertices give TotalVertices 150, and a
                // null list gives 0; LINQ's int Sum throws OverflowException if the total passes
                // int.MaxValue.
                TotalVertices = meshes?.Sum(m => m.NrOfVertices) ?? 0;
                TotalTriangles = meshes?.Sum(m => m.NrOfTriangles) ?? 0;
            });
    }

    /// <summary>
    ///     Surface type of current surface
    /// </summary>
    public SurfaceTypeModel TheSurfaceType
    {
        // Before a value is set, this returns the entry for default(SurfaceType), the enum's zero
        // value.
        get => this.GetOrDefault(SurfaceTypeModel.Dictionary[default(SurfaceType)]);
        set => this.RaiseAndSetIfChanged(value);
    }

    public List<SubMesh> Meshes
    {
        get => this.GetOrDefault<List<SubMesh>>([]);
        set => this.RaiseAndSetIfChanged(value);
    }

    public int TotalVertices
    {
        get => this.GetOrDefault<int>();
        // The setter is private because the totals come only from the Meshes subscription in the
        // constructor.
        private set => this.RaiseAndSetIfChanged(value);
    }

    public int TotalTriangles
    {
        get => this.GetOrDefault<int>();
        private set => this.RaiseAndSetIfChanged(value);
    }
}

/// <summary>
/// A record, so two SubMesh instances with the same field values compare equal.
/// </summary>
public record SubMesh(
    int Index,
    string Name,
    bool HasTexture,
    ColorModel Color,
    int NrOfTriangles,
    int NrOfVertices);
