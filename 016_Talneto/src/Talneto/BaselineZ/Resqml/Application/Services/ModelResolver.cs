/*
 * Reports, with priority 10, whether a type is a RESQML 2.0.1 data object. CanResolve accepts
 * AbstractResqmlDataObject itself and any type derived from it.
 */
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Resqml.Application.Services.v201.Helpers;

namespace Talneto.BaselineZ.Resqml.Application.Services
{
    internal sealed class ModelResolver : IModelResolver
    {
        private static readonly Type ResqmlObject = typeof(resqml.v201.AbstractResqmlDataObject);

        private IAbstractObjectHelper m_abstractObjectHelper;

        public ModelResolver(IAbstractObjectHelper abstractObjectHelper)
        {
            m_abstractObjectHelper = abstractObjectHelper;
        }

        public int Priority => 10;

        public bool CanResolve(Type type)
        {
            return ResqmlObject.IsAssignableFrom(type);
        }
    }
}
