/*
 * Holds a selected RESQML object and keeps AbstractObjectType in step with it, as the object's
 * full runtime type name, through a subscription created in the constructor.
 */
using System.Reactive.Linq;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using resqml.v201;

namespace Talneto.BaselineZ.Resqml.UI.Controls.Resqml.v201.Details
{
    public class AbstractObjectUserControlModel : DynamicBase
    {
        public AbstractObjectUserControlModel()
        {
            // Null assignments are filtered out, so setting AbstractObject to null leaves the
            // previous type name in place.
            WhenAnyValue(x => x.AbstractObject)
               .Where(x => x is not null)
               .Subscribe(x =>
                {
                    AbstractObjectType = x.GetType().ToString();
                });
        }

        public AbstractObject? AbstractObject
        {
            get => GetOrDefault<AbstractObject>();
            set => RaiseAndSetIfChanged(value);
        }
        
        public string? AbstractObjectType
        {
            get => GetOrDefault<string>();
            set => RaiseAndSetIfChanged(value);
        }
    }
}
