/*
 * Lists the properties attached to one parent object for child queries, wrapping each one so that
 * its title and grouping can change without touching the property itself. Properties that share a
 * title are renamed apart and nested under a collection named for that title. That collection sits
 * below a "properties" collection under the parent.
 */
using System.Collections.Generic;
using System.Linq;

using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers;
using Talneto.BaselineZ.Formats.Application.Resqml.Models;

using resqml.v201;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Query
{
    public sealed class PropertyQueryPart : ModelQueryPartBase<PropertyWrapper, PropertyModel>
    {
        private readonly IPropertyHelper m_propertyHelper;

        public PropertyQueryPart(IAbstractObjectHelper abstractObjectHelper, IPropertyHelper propertyHelper)
            : base(abstractObjectHelper)
        {
            m_propertyHelper = propertyHelper;
        }

        protected override IEnumerable<PropertyWrapper> All(IModelQueryContext context)
        {
            // Only child queries give results, and only when the parent id matches a loaded
            // object; otherwise the list is empty.
            if(context.Params is not ChildsOfQueryParams childsOfQueryParams)
            {
                return Enumerable.Empty<PropertyWrapper>();
            }

            if(AbstractObjectHelper.Get<AbstractObject>(childsOfQueryParams.Parent.Id) == null)
            {
                return Enumerable.Empty<PropertyWrapper>();
            }

            //  create
            List<PropertyWrapper> properties = m_propertyHelper.GetProperties(childsOfQueryParams.Parent.Id)
                .Select(x => new PropertyWrapper(x)).ToList();

            // Groups the wrappers by their copied title; a title held by only one property keeps
            // its name and leaves Group null.
            var groups = properties.GroupBy(x => x.Citation.Title).ToDictionary(x => x.Key, x => x.ToList());

            foreach (var kvp in groups)
            {
                if (kvp.Value.Count > 1)
                {
                    for (int i = 0; i < kvp.Value.Count; i++)
                    {
                        var p = kvp.Value[i];
                        // Setting Group makes GetParent nest this property under a collection for
                        // the shared title.
                        p.Group = kvp.Key;

                        if (m_propertyHelper.IsTimeProperty(p.Property))
                        {
                            var t = m_propertyHelper.GetDateTime(p.Property);
                            // A time property gets its time appended in brackets as abbreviated
                            // month, day, comma and year; this edits only the wrapper's copied
                            // citation.
                            p.Citation.Title += $" [{t.ToString("MMM dd,yyyy")}]";
                        }
                        else
                        {
                            // Any other property gets its index in the group, so three "Porosity"
                            // properties become "Porosity (0)", "Porosity (1)" and "Porosity (2)".
                            p.Citation.Title += $" ({i})";
                        }
                    }
                }
            }

            return properties;
        }

        /// <summary>
        /// Builds the parent chain: the base parent first, then a "properties" collection, then,
        /// for grouped wrappers only, a collection whose id and name are the shared title.
        /// </summary>
        protected override IModelBase GetParent(PropertyWrapper source, IModelQueryContext context)
        {
            // create
            var model = new CollectionModel 
            {
                Name = "properties",
                Parent = base.GetParent(source, context),
            };
            
            if(!string.IsNullOrWhiteSpace(source.Group))
            {
                //  add
                return new CollectionModel
                {
                    Id = source.Group,
                    Name = source.Group,
                    Parent = model,
                };
            }
            else
            {
                //  write back
                return model;
            }
        }

        protected override string GetGroupName(PropertyWrapper source) => "Properties";
    }

    public class PropertyWrapper : AbstractObject
    {
        public PropertyWrapper(AbstractValuesProperty property)
        {
            Property = property;
            CustomData = property.CustomData;
            Aliases = property.Aliases;
            // This is a new citation with only the title copied, so the renaming in All leaves the
            // wrapped property's own citation unchanged.
            Citation = new Citation 
            { 
                Title = property.Citation.Title
            };
            objectVersion = property.objectVersion;
            schemaVersion = property.schemaVersion;
            uuid = property.uuid;
        }

        public AbstractValuesProperty Property { get; }

        public string Group { get; set; }
    }
}
