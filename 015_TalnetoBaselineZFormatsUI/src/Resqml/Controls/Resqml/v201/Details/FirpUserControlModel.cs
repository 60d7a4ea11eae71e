/*
 * Detail view model for one representation and the chain around it: Reconcile stores the
 * representation, looks up its interpretation and, through that, its feature, then collects the
 * properties attached to the representation.
 */
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers;
using resqml.v201;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Talneto.BaselineZ.Formats.UI.Resqml.Controls.Resqml.v201.Details;

public class FirpUserControlModel : Talneto.BaselineZ.Client.Infrastructure.Dynamic.DynamicBase
{
    private readonly IFirpHelper m_firpHelper;
    private AbstractFeature feature;
    private AbstractFeatureInterpretation interpretation;
    private AbstractRepresentation representation;
    private IEnumerable<AbstractProperty> properties;
    private bool propertiesVisible;

    public FirpUserControlModel(IFirpHelper firpHelper)
    {
        m_firpHelper = firpHelper;

        // Keeps PropertiesVisible in step with Properties: it is true only when the sequence is
        // non-null and yields at least one item, which Any checks by enumerating it.
        this.WhenAnyValue(x => x.Properties).Subscribe(_ => { PropertiesVisible = Properties != null && Properties.Any(); });
    }

    public void Reconcile(AbstractRepresentation abstractRepresentation)
    {
        Representation = abstractRepresentation;
        Interpretation = m_firpHelper.GetInterpretation(abstractRepresentation);
        // Without an interpretation the feature lookup is skipped and Feature keeps its earlier
        // value, which on a new instance is null.
        if (Interpretation != null)
        {
            Feature = m_firpHelper.GetFeature(Interpretation);
        }

        // Assigned last, so the visibility flag is recomputed after the other parts are set.
        Properties = m_firpHelper.GetProperties(abstractRepresentation);
    }

    public AbstractFeature Feature
    {
        get => feature;
        set => this.RaiseAndSetIfChanged(ref feature, value);
    }

    public AbstractFeatureInterpretation Interpretation
    {
        get => interpretation;
        set => this.RaiseAndSetIfChanged(ref interpretation, value);
    }

    public AbstractRepresentation Representation
    {
        get => representation;
        set => this.RaiseAndSetIfChanged(ref representation, value);
    }

    public IEnumerable<AbstractProperty> Properties
    {
        get => properties;
        set => this.RaiseAndSetIfChanged(ref properties, value);
    }

    public bool PropertiesVisible
    {
        get => propertiesVisible;
        set => this.RaiseAndSetIfChanged(ref propertiesVisible, value);
    }
}
