/*
 * Turns a set of RESQML properties into one "properties" tree node. Only properties selected in
 * the context's model tree are kept, and they are grouped by citation title. Each group is sent
 * through the context pipeline and its output is attached under nodes named by title. Because the
 * method is an iterator, none of this runs until the result is enumerated.
 */
using resqml.v201;
using System.Collections.Generic;
using System.Linq;
using Talneto.BaselineZ.Client.Application.Tree;
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Formats.Application.Resqml.Models;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers;


namespace Talneto.BaselineZ.Formats.Application.Resqml.Processing
{
    internal sealed class PropertiesProcessor : ProcessorBase<IEnumerable<AbstractValuesProperty>>
    {
        private readonly IPropertyHelper m_propertyHelper;

        public PropertiesProcessor(IPropertyHelper propertyHelper)
        {
            m_propertyHelper = propertyHelper;
        }

        protected override IEnumerable<IRepositoryObjectBuilder> Process(IEnumerable<AbstractValuesProperty> values, IProcessingContext context)
        {
            // The model tree must already be stored as a global in the context, because every
            // property is checked against its selection.
            var selection = context.GetGlobal<ModelTree>();
            var builder = new TreeBuilder("properties");

            // Grouping and ToDictionary are finished before the loop starts, so renaming titles
            // inside the loop cannot change which group a property belongs to.
            foreach (var item in values.Where(p => selection.IsSelected(p.ToId())).GroupBy(x => x.Citation.Title).ToDictionary(x => x.Key, x => x.ToList()))
            {
                var count = item.Value.Count;
                // A title held by only one selected property stays unchanged and names that
                // property's own node in the root builder.
                if (count == 1)
                {
                    builder.FindOrCreate(item.Key).AddRange(context.Pipeline.Process(item.Value[0], context));
                }
                else
                {
                    // Duplicate titles become one parent node, and each property gets its own
                    // child node with a suffix.
                    var parent = builder.FindOrCreate(item.Key);
                    for (var i = 0; i < count; i++)
                    {    
                        var current = item.Value[i];
                        if (m_propertyHelper.IsTimeProperty(current))
                        {
                            var time = m_propertyHelper.GetDateTime(current);
                            // The title is changed on the property object itself, so the pipeline
                            // call below and any later reader see the suffixed title.
                            current.Citation.Title += $" [{time:MMM dd,yyyy}]";
                        }
                        else
                        {
                            // The suffix is the zero-based position in the group, so three plain
                            // "Porosity" entries become "Porosity (0)", "Porosity (1)" and
                            // "Porosity (2)".
                            current.Citation.Title += $" ({i})";
                        }
                        parent.FindOrCreate(current.Citation.Title).AddRange(context.Pipeline.Process(current, context));
                    }
                }
            }

            // When no property passes the selection, nothing is yielded.
            if (builder.Any())
            {
                yield return builder;
            }
        }
    }
}
