/*
 * Turns an identifiable item into a details view model. Registered converters get the first
 * chance, highest priority first. Otherwise the item is used as a model, or resolved into one. The
 * view model registered for the model's runtime type is then filled by its details resolvers
 * through a reflection-built runner. A generic details view model is the fallback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.UI.ViewModels.Details;

namespace Talneto.BaselineZ.Client.UI.Services.Default;

public sealed class IdToDetailsConverterService : IIdToDetailsConverterService
{
    private IServiceResolver locator;
    private IModelResolverService resolver;
    private IReadOnlyList<IDetailsConverter> converters;

    public IdToDetailsConverterService(IServiceResolver locator, IModelResolverService resolver, IEnumerable<IDetailsConverter> converters)
    {
        this.locator = locator;
        this.resolver = resolver;
        // Sorting once means FirstOrDefault in Convert picks the highest-priority converter that
        // accepts the id. OrderByDescending is stable, so ties keep registration order.
        this.converters = converters.OrderByDescending(x => x.Priority).ToList();
    }

    public object Convert(IIdentifiable id)
    {
        // A part that knows the item (such as an opened file's object) gives its details first.
        var converter = converters.FirstOrDefault(x => x.CanConvert(id));
        if (converter is not null)
            return converter.Convert(id);

        var model = id as IModelBase;

        if (model == null)
        {
            var res = resolver.Get<IModelBase>(id);
            // Blocks on the resolver task; a faulted task throws an AggregateException here.
            res.Wait();
            model = res.Result;
        }

        if (model == null) return null;

        var modelType = model.GetType();
        object vm = null;

        if (locator.TryResolve(typeof(IDetailsViewModel<>).MakeGenericType(modelType), out var obj))
        {
            var vmType = obj.GetType();

            // The return value is ignored: with no registered resolvers, details stays null, and
            // the runner treats null as an empty list.
            locator.TryResolve(typeof(IEnumerable<>).MakeGenericType(typeof(IDetailsResolver<>).MakeGenericType(vmType)), out var details);
            // Reflection closes DetailsRunner over the runtime model and view model types, which
            // are known only here, so that typed resolvers can be called.
            vm = ((IDetailsGetter)Activator.CreateInstance(typeof(DetailsRunner<,>).MakeGenericType(modelType, vmType), obj, details)).GetDetails(model);
        }

        // With no typed details view model registered, the raw model goes into a generic view
        // model.
        var result = vm ?? new GenericDetailsViewModel { Model = model };

        return result;
    }

    /// <summary>
    /// Because it is bound to concrete types, the runner can cast the model to T and give each
    /// resolver the typed view model. Model is set before the resolvers run so they can read it.
    /// </summary>
    private class DetailsRunner<T, TVm> : IDetailsGetter
        where T : IModelBase
        where TVm : IDetailsViewModel<T>
    {
        private TVm vm;
        private IEnumerable<IDetailsResolver<TVm>> details;

        public DetailsRunner(TVm vm, IEnumerable<IDetailsResolver<TVm>> details)
        {
            this.vm = vm;
            this.details = details;
        }

        public IDetailsViewModel GetDetails(IIdentifiable model)
        {
            vm.Model = (T)model;
            foreach (var provider in details ?? Enumerable.Empty<IDetailsResolver<TVm>>())
            {
                provider.GetDetails(vm);
            }
            return vm;
        }
    }

    private interface IDetailsGetter
    {
        IDetailsViewModel GetDetails(IIdentifiable model);
    }
}
