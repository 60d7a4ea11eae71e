/*
 * A CollectionViewSource whose Source is the unit-system service's templates dictionary, resolved
 * in the constructor. When ServiceRoot is unavailable, Source stays unset.
 */
using System.Windows.Data;
using Talneto.BaselineZ.Client.Application.UnitSystem;
using Talneto.BaselineZ.Client.Infrastructure.Registration;

namespace Talneto.BaselineZ.Client.UI.Controls
{
    public sealed class PropertyTemplateCollectionSource : CollectionViewSource
    {
        public PropertyTemplateCollectionSource()
        {
            if (ServiceRoot.IsAvailable)
            {
                Source = ServiceRoot.Resolve<IUnitSystemService>().TemplatesDictionary;
            }
        }
    }
}
