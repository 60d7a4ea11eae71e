/*
 * Base for detail view models that show a single RESQML object of type T; each subclass fills
 * itself from that object in Reconcile.
 */
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.Services;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers;
using resqml.v201;
using System.Runtime.CompilerServices;

namespace Talneto.BaselineZ.Formats.UI.Resqml.Controls.Resqml.v201.Details;

public abstract class AbstractObjectBaseModel<T> : Client.Infrastructure.Dynamic.DynamicBase
    where T : AbstractObject
{
    public abstract void Reconcile(T abstractObject);
}
