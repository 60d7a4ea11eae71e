/*
 * Detail view model for the package as a whole: Reconcile searches every object the helper knows
 * for a local 3D coordinate reference system and, when one is found, exposes a freshly resolved
 * view model filled from it.
 */
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.Services;
using Talneto.BaselineZ.Formats.Application.Resqml.Services;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers;
using resqml.v201;
using System.Linq;

namespace Talneto.BaselineZ.Formats.UI.Resqml.Controls.Resqml.v201.Details;

public class FileUserControlModel : Talneto.BaselineZ.Client.Infrastructure.Dynamic.DynamicBase
{
    private Local3dCrsUserControlModel local3dCrsUserControlModel;
    private readonly IServiceResolver m_serviceResolver;
    private readonly IAbstractObjectHelper m_abstractObjectHelper;

    public FileUserControlModel( 
        IServiceResolver serviceResolver,
        IAbstractObjectHelper abstractObjectHelper)
    {
        m_serviceResolver = serviceResolver;
        m_abstractObjectHelper = abstractObjectHelper;
    }

    /// <summary>
    /// Shows the package's local 3D CRS when exactly one AbstractLocal3dCrs is present. Otherwise
    /// none is shown, and the earlier CRS view model is left in place rather than cleared.
    /// </summary>
    public void Reconcile()
    {
        // Take(2) stops the search after a second match, which is enough to tell one CRS from
        // several without scanning the rest.
        var local3dCrsList = m_abstractObjectHelper.AbstractObjects.OfType<AbstractLocal3dCrs>().Take(2).ToList();
        var local3dCrs = local3dCrsList.Count == 1 ? local3dCrsList[0] : null;
        if (local3dCrs != null)
        {
            // A new view model is resolved on each successful call and filled after it is
            // published through the property.
            Local3dCrsUserControlModel =  m_serviceResolver.Resolve<Local3dCrsUserControlModel>();
            Local3dCrsUserControlModel.Reconcile(local3dCrs);
        }
    }

    public Local3dCrsUserControlModel Local3dCrsUserControlModel
    {
        get => local3dCrsUserControlModel;
        set => this.RaiseAndSetIfChanged(ref local3dCrsUserControlModel, value);
    }
}
