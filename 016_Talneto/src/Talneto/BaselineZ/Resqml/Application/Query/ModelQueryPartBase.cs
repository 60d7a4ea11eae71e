/*
 * Shared query part that finds RESQML objects of one type among those held by the abstract-object
 * helper and turns them into models of a matching type. All lists them, Resolve matches one by
 * uuid, and ToModel converts a source object and then gives the model a parent. That parent is
 * taken from a child query when there is one; otherwise it is a per-type group collection hung
 * under the solution model named after the EPC file. Subclasses only supply the group name.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers;
using Talneto.BaselineZ.Formats.Application.Resqml.Models;

using resqml.v201;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Query
{
    public abstract class ModelQueryPartBase<TIn, TOut> : Client.Data.Query.ModelQueryPartBase<TIn, TOut>
        where TIn : AbstractObject
        where TOut : ModelBase, new()
    {
        protected IAbstractObjectHelper AbstractObjectHelper { get; } 

        protected ModelQueryPartBase(IAbstractObjectHelper abstractObjectHelper)
        {
            AbstractObjectHelper = abstractObjectHelper;
        }

        protected override IEnumerable<TIn> All(IModelQueryContext context)
        {
            // A null object list yields an empty sequence rather than an exception.
            if(AbstractObjectHelper.AbstractObjects == null)
            {
                return Enumerable.Empty<TIn>();
            }

            return AbstractObjectHelper.AbstractObjects.OfType<TIn>();
        }

        /// <summary>
        /// Returns the first object of type TIn whose uuid equals the reference id, or null when
        /// none matches.
        /// </summary>
        protected override TIn Resolve(IIdentifiable @ref, IModelQueryContext context) 
            => AbstractObjectHelper.AbstractObjects.OfType<TIn>().FirstOrDefault(x => x.uuid == @ref.Id);

        protected override TOut ToModel(TIn source, IModelQueryContext context)
        {
            var model = source.ToModel<TOut>();

            // A parent already set during conversion is kept, and a null model skips this step and
            // is returned as null.
            if(model is ModelBase modelBase && modelBase.Parent == null)
            {
                modelBase.Parent = GetParent(source, context);
            }

            return model;
        }

        protected virtual IModelBase GetParent(TIn source, IModelQueryContext context)
        {
            // A child query supplies its parent directly, and the cast gives null if that parent
            // is not an IModelBase.
            if(context.Params is ChildsOfQueryParams childsOfQueryParams)
            {
                return childsOfQueryParams.Parent as IModelBase;
            }

            var parent = GetGroupModel(source, context);

            return parent;
        }

        private IModelBase GetGroupModel(TIn source, IModelQueryContext context)
        {
            string groupName = GetGroupName(source);

            // A fresh group model is built on every call, and its id comes from the group name, so
            // "2D Grids" is passed as "Group_2D Grids".
            ModelId<CollectionModel> groupId = new(
                $"Group_{groupName}");

            // The solution model is looked up through the query by the EPC file name alone, so
            // "data/field.epc" gives "field.epc".
            CollectionModel groupModel = new CollectionModel
            {
                Id = groupId.Id,
                Name = groupName,
                Parent = context.Query.Get<SolutionModel>(new ModelId<SolutionModel>(
                    Path.GetFileName(AbstractObjectHelper.Repository.EpcFilePath)))
            };

            return groupModel;
        }

        protected abstract string GetGroupName(TIn source);
    }
}
