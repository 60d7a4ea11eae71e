/*
 * Exposes every core image held by the repository as a query part, flattening core sets into cores
 * into images, and builds each model with a parent reference to the core that owns it.
 */
namespace Talneto.BaselineZ.Cores.Application.Query;

using Talneto.BaselineZ.Cores.Application.Domain;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Cores.Application.Services;
using Talneto.BaselineZ.Client.Data.Query;

internal sealed class CoreImageQueryPart : ModelQueryPartBase<CoreImage, CoreImageModel>
{
    public CoreImageQueryPart(CoresRepository repository) : base(repository) 
    { 
    }

    protected override double DefaultAffinity => -2;

    protected override IEnumerable<CoreImage> All(IModelQueryContext context)
    {
        return Repository.CoreSets
            .SelectMany(x => x.Cores)
            .SelectMany(x => x.Images);
    }

    /// <summary>
    /// Finds the owning core by scanning all cores for one whose images contain this instance;
    /// First throws if none does.
    /// </summary>
    protected override CoreImageModel ToModel(CoreImage source, IModelQueryContext context)
    {
        var core = Repository.CoreSets
            .SelectMany(x => x.Cores)
            .First(x => x.Images.Contains(source));

        return new()
        {
            Id = source.Id,
            Name = source.Name,
            Parent = context.Query.Get<CoreModel>(new ModelId<CoreModel>(core.Id), null),
        };
    }
}
