/*
 * Edits one information point and saves each edit as it happens. When Model changes to a different
 * Id, the InformationPoint is resolved asynchronously and, on the main thread, its text, color,
 * category, target, location and files are copied into editable properties. Later changes to those
 * properties, to fields inside Location, to file selection or to the file list run Apply. Apply
 * builds an InformationPointUpdateCommand from the current values and sends it on the command bus.
 * A local isLoading flag keeps the copying step from triggering Apply.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using DynamicData;
using DynamicData.Binding;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Domain.InformationPoints;
using Talneto.BaselineZ.Client.Infrastructure.Application;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.IO;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Client.Application.Commands.InformationPoints;
using ColorDialog = System.Windows.Forms.ColorDialog;
using System.ComponentModel;
using System.Reactive;
using Microsoft.Win32;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Details
{
    public class InformationPointDetailsViewModel : GenericDetailsViewModel<InformationPointModel>
    {
        /// <summary>
        /// Concrete backing list, so Load can replace all rows at once and its change set can drive
        /// Apply.
        /// </summary>
        private readonly ObservableCollectionExtended<FileRowViewModel> m_files =
            new ObservableCollectionExtended<FileRowViewModel>();

        public ICommand<Unit, Result> Apply { get; }

        public ICommand<Unit, Unit> SelectColor { get; }

        public ICommand<Unit, Unit> SelectFiles { get; }

        public IObservableCollection<FileRowViewModel> Files => m_files;

        public IModelBase Target
        {
            get => GetOrDefault<IModelBase>(TargetNotFoundModel.Instance);
            private set => RaiseAndSetIfChanged(value);
        }

        public string Category
        {
            get => GetOrDefault<string>();
            set => RaiseAndSetIfChanged(value);
        }

        public string Text
        {
            get => GetOrDefault<string>();
            set => RaiseAndSetIfChanged(value);
        }

        public object Location
        {
            get => GetOrDefault<object>();
            private set => RaiseAndSetIfChanged(value);
        }

        public ColorModel Color
        {
            get => GetOrDefault<ColorModel>();
            set => RaiseAndSetIfChanged(value);
        }

        public InformationPointDetailsViewModel(
            IModelResolverService modelResolver,
            IModelQuery query,
            ICommandBus bus)
        {
            // Starts true so nothing is applied before the first point is shown; the load pipeline
            // sets it and the apply filter below reads it.
            var isLoading = true;

            // Keying on Id means reassigning a model with the same Id neither reloads nor
            // overwrites edited fields, and Switch drops a lookup once a newer Model arrives.
            this.WhenAnyValue(x => x.Model)
                .DistinctUntilChanged(x => x?.Id)
                .Do(_ => isLoading = true)
                .Select(x => Observable.FromAsync(async () => x == null ? null : await modelResolver.Get<InformationPoint>(x)))
                .Switch()
                .ObserveOn(BzApp.MainThreadScheduler)
                .Subscribe(x =>
                {
                    // Set again after the awaited lookup, because the assignments below raise
                    // Changed and must not start an Apply.
                    isLoading = true;

                    Text = x?.Text;
                    Color = x?.Color;
                    Category = x?.Category;
                    // With a null point the whole chain yields null, and GetModel then returns the
                    // not-found placeholder.
                    Target = GetModel(x?.Target.Id);
                    // Wellbore points get an editable depth location and generic points an X/Y/Z
                    // location; any other type, or null, gives no location, so Apply then sends a
                    // null Location.
                    Location = x switch
                    {
                        WellboreInformationPoint wellboreInformationPoint => new DepthLocationViewModel
                        {
                            Md = wellboreInformationPoint.MD,
                            Angle = wellboreInformationPoint.Angle
                        },
                        GenericInformationPoint generic => new Location3DViewModel
                        {
                            X = generic.Location.X,
                            Y = generic.Location.Y,
                            Z = generic.Location.Z
                        },
                        _ => (object)null
                    };

                    // Load replaces every row; a null point leaves the list empty.
                    m_files.Load(x?.Files.Select(f =>
                                     new FileRowViewModel(f)) ?? Array.Empty<FileRowViewModel>());

                    isLoading = false;
                });

            // Opens a color picker; only OK replaces Color, and that change is applied like any
            // other edit.
            SelectColor = Command.Create(() =>
            {
                var dlg = new ColorDialog();

                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Color = new ColorModel(dlg.Color.R, dlg.Color.G, dlg.Color.B);
                }
            });

            // Maps the location view model back to the command's location type and sends each
            // row's file with its Selected flag, returning the bus result.
            Apply = Command.CreateAsync(async () =>
            {
                var command = new InformationPointUpdateCommand(Model, Target)
                {
                    Text = Text,
                    Color = Color,
                    Category = Category,
                    Location = Location switch
                    {
                        DepthLocationViewModel x => new InformationPointUpdateCommand.DepthLocation(x.Md, x.Angle),
                        Location3DViewModel x => new InformationPointUpdateCommand.Point3DLocation(x.X, x.Y, x.Z),
                        _ => null
                    },
                    Files = Files.Select(x => new InformationPointUpdateCommand.InformationPointFile(x.File.File, x.Selected)).ToList()
                };

                return await bus.SendAsync(command);
            });

            // Each picked path becomes a new local file row; adding rows changes the list, which
            // starts an Apply.
            SelectFiles = Command.Create(() =>
            {
                var dlg = new OpenFileDialog
                {
                    Multiselect = true
                };

                if (dlg.ShowDialog() is true)
                {
                    var files = dlg.FileNames
                        .Select(x => new InformationPointFile(new LocalFile(x)))
                        .Select(f => new FileRowViewModel(f));

                    Files.AddRange(files);
                }
            });

            var fileChanges = m_files.ToObservableChangeSet();

            // Location is a new object after each load, so Switch follows only the current
            // object's property changes; null or a non-notifying value adds none.
            var locationChanges = this.WhenAnyValue(x => x.Location)
                .Select(x => x is INotifyPropertyChanged notifying
                    ? notifying.Changed()
                    : Observable.Never<PropertyChangedEventPattern<INotifyPropertyChanged>>())
                .Switch();

            // Own property changes, edits inside Location, Selected toggles on any row and rows
            // added or removed all signal here; each signal outside loading runs Apply without
            // waiting for it to finish.
            this.Changed()
                .ToSignal()
                .Merge(locationChanges.ToSignal())
                .Merge(fileChanges.WhenValueChanged(x => x.Selected).ToSignal())
                .Merge(fileChanges.ToSignal())
                .Where(_ => !isLoading)
                .Subscribe(_ => Apply.Execute().Subscribe());

            // A blank Id or a model the query cannot find yields the shared placeholder, so Target
            // is never null.
            IModelBase GetModel(string targetId)
            {
                var model = string.IsNullOrWhiteSpace(targetId) ? null : query.Get<IModelBase>(new ModelId<IModelBase>(targetId));

                return model ?? TargetNotFoundModel.Instance;
            }
        }

        /// <summary>
        /// Single shared placeholder with a fixed Id and display name, used as Target when none
        /// resolves and sent as such in the update command.
        /// </summary>
        private class TargetNotFoundModel : ModelBase
        {
            private TargetNotFoundModel()
            {
                Id = nameof(TargetNotFoundModel);
                Name = "Target not found";
            }

            public static IModelBase Instance { get; } = new TargetNotFoundModel();
        }
    }
}
