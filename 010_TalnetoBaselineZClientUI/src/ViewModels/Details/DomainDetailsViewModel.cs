using System;
using System.Reactive.Linq;
using System.Windows.Controls;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Domain;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Details
{
    /// <summary>
    /// Details view that also loads the domain item of type TItem behind the selected model.
    /// </summary>
    public class DomainDetailsViewModel<TModel, TItem> : GenericDetailsViewModel<TModel>
        where TModel : IModelBase
        where TItem : class, IDomainItem
    {
        public TItem Item
        {
            get => GetOrDefault<TItem>();
            private set => RaiseAndSetIfChanged(value);
        }

        public bool ItemLoaded
        {
            get => GetOrDefault<bool>();
            private set => RaiseAndSetIfChanged(value);
        }

        public DomainDetailsViewModel(
            IModelResolverService modelResolver)
        {
            // Resolves the domain item each time Model changes; a null Model yields a null Item
            // and ItemLoaded false. Switch drops the result of an earlier lookup once a newer
            // Model arrives.
            this.WhenAnyValue(x => x.Model)
                .Select(x => Observable.FromAsync(async () => x == null ? null : await modelResolver.Get<TItem>(x)))
                .Switch()
                .Subscribe(i =>
                {
                    Item = i;
                    ItemLoaded = i != null;
                });
        }
    }
}
