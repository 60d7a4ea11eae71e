/*
 * Holds one RESQML object for display along with the name of its runtime type, kept up to date by
 * a subscription.
 */
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using resqml.v201;
using System;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;

namespace Talneto.BaselineZ.Formats.UI.Resqml.Controls.Resqml.v201.Details;

public class AbstractObjectUserControlModel : Talneto.BaselineZ.Client.Infrastructure.Dynamic.DynamicBase
{
    private AbstractObject abstractObject;
    private string abstractObjectType;

    public AbstractObjectUserControlModel()
    {
        // Null is skipped, so clearing AbstractObject keeps the old type name; otherwise the full
        // type name is used, e.g. resqml.v201.obj_Grid2dRepresentation.
        this.WhenAnyValue(x => x.AbstractObject).Where(x => x != null)
            .Subscribe(x => { AbstractObjectType = x.GetType().ToString(); });
    }

    public AbstractObject AbstractObject
    {
        get => abstractObject;
        set => this.RaiseAndSetIfChanged(ref abstractObject, value);
    }

    public string AbstractObjectType
    {
        get => abstractObjectType;
        set => this.RaiseAndSetIfChanged(ref abstractObjectType, value);
    }
}
