/*
 * Gathers the RESQML objects linked to one representation so they can be shown together. These are
 * its interpretation, that interpretation's feature and the representation's properties, each
 * looked up through IFirpHelper. Reconcile fills them in that order. A subscription made in the
 * constructor derives PropertiesVisible from Properties.
 */
using System.Collections.Generic;
using System.Linq;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Resqml.Application.Services.v201.Helpers;
using resqml.v201;

namespace Talneto.BaselineZ.Resqml.UI.Controls.Resqml.v201.Details
{
    public class FirpUserControlModel : DynamicBase
    {
        private readonly IFirpHelper m_firpHelper;

        public FirpUserControlModel(IFirpHelper firpHelper)
        {
            m_firpHelper = firpHelper;
            // Runs whenever Properties changes; null or an empty sequence hides the properties
            // section, and Any() starts enumerating the sequence each time.
            WhenAnyValue(x => x.Properties).Subscribe(_ =>
            {
                PropertiesVisible = Properties is not null && Properties.Any();
            });
        }

        public void Reconcile(AbstractRepresentation abstractRepresentation)
        {
            Representation = abstractRepresentation;
            Interpretation = m_firpHelper.GetInterpretation(abstractRepresentation);
            // Feature is looked up only when an interpretation was found; otherwise Feature keeps
            // whatever value an earlier call left.
            if (Interpretation is not null)
            {
                Feature = m_firpHelper.GetFeature(Interpretation);
            }

            Properties = m_firpHelper.GetProperties(abstractRepresentation);
        }

        public AbstractFeature? Feature
        {
            get => GetOrDefault<AbstractFeature>();
            set => RaiseAndSetIfChanged(value);
        }

        public AbstractFeatureInterpretation? Interpretation
        {
            get => GetOrDefault<AbstractFeatureInterpretation>();
            set => RaiseAndSetIfChanged(value);
        }

        public AbstractRepresentation? Representation
        {
            get => GetOrDefault<AbstractRepresentation>();
            set => RaiseAndSetIfChanged(value);
        }

        public IEnumerable<AbstractProperty>? Properties
        {
            get => GetOrDefault<IEnumerable<AbstractProperty>>();
            set => RaiseAndSetIfChanged(value);
        }

        public bool PropertiesVisible
        {
            get => GetOrDefault<bool>();
            set => RaiseAndSetIfChanged(value);
        }
    }
}
