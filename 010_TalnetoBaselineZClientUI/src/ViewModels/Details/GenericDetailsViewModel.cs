/*
 * Base for detail panels, holding the selected model in a change-notifying Model property and
 * exposing its Name, Id and runtime type name for display. IsReadOnly and a LoadingState are kept
 * alongside for views to bind to. The non-generic class fixes the model type to IModelBase for
 * panels that need no specific model.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Domain.Models;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using IDetailsViewModel = Talneto.BaselineZ.Client.UI.ViewModels.Details.IDetailsViewModel;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Details
{
    public class GenericDetailsViewModel : GenericDetailsViewModel<IModelBase>
    {

    }

    public class GenericDetailsViewModel<T> : DynamicBase, IDetailsViewModel<T>
        where T : IModelBase
    {
        protected GenericDetailsViewModel()
        {
        }

        public T Model
        {
            get => GetOrDefault<T>();
            set => RaiseAndSetIfChanged(value);
        }

        public string Name => Model.Name;

        public string Type => Model.GetType().Name;

        public string Id => Model.Id;

        public bool IsReadOnly
        {
            // Defaults to true, so a panel is read-only unless something sets this to false.
            get => GetOrDefault<bool>(true);
            set => RaiseAndSetIfChanged(value);
        }

        public LoadingState State
        {
            get => GetOrDefault<LoadingState>();
            set => RaiseAndSetIfChanged(value);
        }
    }
}
