/*
 * View model for file-level details: Reconcile scans every loaded RESQML object for a local 3D CRS
 * and, when exactly one exists, obtains a fresh Local3dCrsUserControlModel from the service
 * resolver and reconciles it with that CRS.
 */
using System.Linq;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Resqml.Application.Services.v201.Helpers;

namespace Talneto.BaselineZ.Resqml.UI.Controls.Resqml.v201.Details
{
    public class FileUserControlModel : DynamicBase
    {
        private readonly IServiceResolver m_serviceResolver;
        private readonly IAbstractObjectHelper m_abstractObjectHelper;

        public FileUserControlModel(IServiceResolver serviceResolver, IAbstractObjectHelper abstractObjectHelper)
        {
            m_serviceResolver = serviceResolver;
            m_abstractObjectHelper = abstractObjectHelper;
        }

        public Local3dCrsUserControlModel? Local3dCrsUserControlModel
        {
            get => GetOrDefault<Local3dCrsUserControlModel>();
            set => RaiseAndSetIfChanged(value);
        }

        public void Reconcile()
        {
            // When more than one local CRS is loaded, none is shown.
            var local3dCrsList = m_abstractObjectHelper.AbstractObjects.OfType<resqml.v201.AbstractLocal3dCrs>().Take(2).ToList();
            // Take(2) is enough to tell one match from many, so 0 matches or 2 or more give null;
            // in that case Local3dCrsUserControlModel is not cleared and keeps any earlier value.
            var local3dCrs = local3dCrsList.Count == 1 ? local3dCrsList[0] : null;
            if (local3dCrs != null)
            {
                // A new model is resolved on every call, and the property is set before Reconcile
                // fills that model in.
                Local3dCrsUserControlModel = m_serviceResolver.Resolve<Local3dCrsUserControlModel>();
                Local3dCrsUserControlModel.Reconcile(local3dCrs);
            }
        }
    }
}
