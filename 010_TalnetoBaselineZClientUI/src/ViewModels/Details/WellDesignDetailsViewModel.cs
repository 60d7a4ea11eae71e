using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Domain.Wells;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Details;

/// <summary>
/// The details of a well design, with the design itself once it has loaded.
/// </summary>
public class WellDesignDetailsViewModel : DomainDetailsViewModel<WellDesignModel, WellDesign>
{
    public WellDesignDetailsViewModel(IModelResolverService modelResolver)
        : base(modelResolver)
    {
    }
}
