/*
 * Abstract base for detail view models that load their displayed state from a RESQML object of
 * type T through Reconcile.
 */
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using resqml.v201;

namespace Talneto.BaselineZ.Resqml.UI.Controls.Resqml.v201.Details
{
    public abstract class AbstractObjectBaseModel<T> : DynamicBase where T : AbstractObject
    {
        public abstract void Reconcile(T abstractObject);
    }
}
