/*
 * Turns RESQML value properties into a "properties" tree. Only properties selected in the shared
 * ModelTree are kept, and they are grouped by citation title. Each one goes back through the
 * context pipeline, and properties that share a title are gathered under a node named after that
 * title.
 */
using System.Linq;
using Talneto.BaselineZ.Client.Application.Tree;
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Resqml.Application.Models;
using Talneto.BaselineZ.Resqml.Application.Services.v201.Helpers;
using resqml.v201;
using IProcessingContext = Talneto.BaselineZ.Client.Data.Processing.IProcessingContext;

namespace Talneto.BaselineZ.Resqml.Application.Processing;

internal sealed class PropertiesProcessor : ProcessorBase<IEnumerable<AbstractValuesProperty>>
{
    private readonly IPropertyHelper m_propertyHelper;

    public PropertiesProcessor(IPropertyHelper propertyHelper)
    {
        m_propertyHelper = propertyHelper;
    }

    protected override IEnumerable<IRepositoryObjectBuilder> Process(IEnumerable<AbstractValuesProperty> values, IProcessingContext context)
    {
        var selection = context.GetGlobal<ModelTree>();
        var builder = new TreeBuilder("properties");
        // The groups are materialised before any title is changed, so the suffixes added below
        // never move a property into another group.
        foreach (var keyValuePair in values.Where(p => selection.IsSelected(p.ToId())).GroupBy(x => x.Citation.Title).ToDictionary(x => x.Key, x => x.ToList()))
        {
            var valueCount = keyValuePair.Value.Count;
            // A title used once is processed straight into the root, with its title left
            // untouched.
            if (valueCount == 1)
            {
                builder.AddRange(context.Pipeline.Process(keyValuePair.Value[0], context));
            }
            else
            {
                // Titles are rewritten in place on the source object before Process runs, so the
                // pipeline builds from the suffixed title. For example, three non-time "Porosity"
                // values become "Porosity (0)", "Porosity (1)" and "Porosity (2)".
                var tree = builder.FindOrCreate(keyValuePair.Key);

                for (var i = 0; i < valueCount; i++)
                {
                    var value = keyValuePair.Value[i];
                    if (m_propertyHelper.IsTimeProperty(value))
                    {
                        var dateTime = m_propertyHelper.GetDateTime(value);
                        value.Citation.Title += $" [{dateTime:MMM dd,yyyy}]";
                    }
                    else
                    {
                        value.Citation.Title += $" ({i})";
                    }

                    tree.AddRange(context.Pipeline.Process(value, context));
                }
            }
        }

        // When nothing was selected, no tree is yielded.
        if (builder.Any())
        {
            yield return builder;
        }
    }
}
