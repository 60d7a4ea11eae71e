/*
 * Drives a workflow that imports core images from one folder into a named core set. LoadFiles
 * lists the image files in the chosen folder and fills Files with rows for those whose names match
 * Template. Each row holds a core set, core name, depths, diameter, image type and wellbore taken
 * from the name. ExecuteAsync groups the selected rows by core name and wellbore, then sends a
 * single import command. The folder is saved in settings and also suggests the set name, and
 * wellbores made through CreateWellbore are added to the shared Wellbores list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Windows.Forms;
using Talneto.BaselineZ.Client.Application.Commands.Cores;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Application.UnitSystem;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.Settings;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.Infrastructure.Validation;
using Talneto.BaselineZ.Client.UI.Properties;
using Talneto.BaselineZ.Client.UI.Routing;
using Talneto.BaselineZ.Contracts;
using System.Text.RegularExpressions;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Cores
{
    public class CoresImportViewModel : WorkflowViewModel
    {
        /// <summary>
        /// Marker entries that always sit at the two ends of Wellbores: Unknown first and CreateNew
        /// last. GetWellbores and the CreateWellbore subscription depend on that order.
        /// </summary>
        public static WellboreModel Unknown { get; } = new WellboreModel { Name = Resources.Unknown };
        public static WellboreModel CreateNew { get; } = new WellboreModel { Name = Resources.CreateNew };

        public CoresImportViewModel(IModelQuery query,
                                    ICommandBus commandBus,
                                    IValidator<CoresImportViewModel> validator,
                                    IValidator<CoreFileViewModel> fileValidator,
                                    IRouter<CreateWellboreViewModel> createWellbore,
                                    IUnitSystemService unitSystemService,
                                    ISettingsService settings,
                                    INamingService namingService)
        {
            Title = Resources.ImportCoreFiles;
            // Starts with the shared Nothing placeholder so the file list is never empty before a
            // load.
            Files = new ObservableCollection<CoreFileViewModel> { CoreFileViewModel.Nothing };
            Folder = settings.Get(FolderSettingsKey, string.Empty);

            ValidateAsync = async () => await validator.ValidateAsync(this);

            // The dialog opens at the saved folder if it still exists, otherwise at My Documents.
            // A confirmed choice is saved at once, so it is restored the next time this view model
            // is built.
            BrowseForFolder = Command.Create(() =>
                                             {
                                                 FolderBrowserDialog dlg = new FolderBrowserDialog
                                                                           {
                                                                               ShowNewFolderButton = false,
                                                                               SelectedPath = Directory.Exists(Folder) ? Folder : BaselineZFolders.MyDocuments
                                                                           };
                                                 if (dlg.ShowDialog() == DialogResult.OK)
                                                 {
                                                     Folder = dlg.SelectedPath;
                                                     settings.Set(FolderSettingsKey, Folder);
                                                 }
                                             });

            // Each valid folder change suggests a set name from its last segment, for example
            // "C:\cores\Well A" gives "Well A". The invalid-character filter keeps DirectoryInfo
            // from being built on a path it would reject.
            this.WhenAnyValue(x => x.Folder)
                .Where(x => !string.IsNullOrWhiteSpace(x) && Path.GetInvalidPathChars().All(c => x.IndexOf(c) < 0))
                .Select(x => new DirectoryInfo(x).Name)
                .Select(namingService.SuggestName<CoreSetModel>)
                .Subscribe(x => Name = x);

            // Filled once at construction and changed afterwards only by the CreateWellbore
            // subscription.
            Wellbores = new ObservableCollection<WellboreModel>(GetWellbores());
            LoadFiles = Command.Create(() =>
                                       {
                                           string[] extensions = new[] { ".jpeg", ".jpg", ".png", ".tif", ".tiff", ".bmp", ".gif" };
                                           // Each load replaces every earlier row, including the
                                           // Nothing placeholder.
                                           Files.Clear();
                                           var paths = Directory.EnumerateFiles(Folder, "*.*", SearchOption.TopDirectoryOnly)
                                                                .Where(s => extensions.Any(ext => string.Equals(ext, Path.GetExtension(s), StringComparison.OrdinalIgnoreCase)));

                                           // Turns each "{Field}" into a named greedy group
                                           // "(?<Field>.*)", anchored to the whole file name
                                           // without its extension. With the default template,
                                           // "S1-C2-W3-100-110-UV" gives CoreSet "S1", CoreName
                                           // "C2", Wellbore "W3", StartMD "100", EndMD "110" and
                                           // ImageType "UV". When a name has extra hyphens, the
                                           // greedy earlier groups take them. The 100 ms timeout
                                           // limits how long one match may run.
                                           string templatePattern = Template.Replace("{", "(?<").Replace("}", ">.*)");
                                           var regex = new Regex("^" + templatePattern + "$", RegexOptions.None, TimeSpan.FromMilliseconds(100.0));

                                           // Depths and diameters in file names are read as
                                           // invariant-culture numbers in the user's display units
                                           // and stored after conversion to SI.
                                           IUnitConverter depthSi = unitSystemService.FindTemplate(WellKnownTemplates.Depth).GetSiConverter();
                                           IUnitConverter sizeSi = unitSystemService.FindTemplate(WellKnownTemplates.Diameter).GetSiConverter();

                                           foreach (string path in paths)
                                           {
                                               CoreFileViewModel file = new CoreFileViewModel(path, fileValidator, this) { CreateNew = CreateWellbore };
                                               // Files whose names don't match the template get no
                                               // row at all.
                                               Match match = regex.Match(Path.GetFileNameWithoutExtension(path));

                                               if (match.Success)
                                               {
                                                   file.CoreSet = TryGetGroupValue(match, nameof(file.CoreSet));
                                                   file.CoreName = TryGetGroupValue(match, nameof(file.CoreName));
                                                   // A missing or unparsable StartMd gives 0, an EndMd
                                                   // gives 1.0 and a Diameter gives 0.1. These
                                                   // fallbacks are set as they are and not converted.
                                                   // The default template has no Diameter group, so
                                                   // with it every row gets 0.1.
                                                   file.StartMd = double.TryParse(TryGetGroupValue(match, nameof(file.StartMd)), NumberStyles.Any, CultureInfo.InvariantCulture, out double startMd)
                                                       ? depthSi.Convert(startMd)
                                                       : 0d;

                                                   file.EndMd = double.TryParse(TryGetGroupValue(match, nameof(file.EndMd)), NumberStyles.Any, CultureInfo.InvariantCulture, out double endMd)
                                                                    ? depthSi.Convert(endMd)
                                                                    : 1.0;
                                                   file.ImageType = TryGetGroupValue(match, nameof(file.ImageType));

                                                   file.Diameter = double.TryParse(TryGetGroupValue(match, nameof(file.Diameter)), NumberStyles.Any, CultureInfo.InvariantCulture, out double size)
                                                                       ? sizeSi.Convert(size)
                                                                       : 0.1d;
                                                   string wellboreName = TryGetGroupValue(match, nameof(file.Wellbore));
                                                   file.WellboreName = wellboreName;
                                                   // Uses an exact, case-sensitive name match. When
                                                   // nothing matches, the first entry is taken, which
                                                   // is the Unknown marker. The raw name stays in
                                                   // WellboreName so CreateWellbore can fill in a new
                                                   // wellbore from it.
                                                   file.Wellbore = Wellbores.FirstOrDefault(x => x.Name == wellboreName)
                                                                   ?? Wellbores.FirstOrDefault();
                                                   Files.Add(file);
                                               }
                                           }

                                           // With no matching rows, the placeholder is put back
                                           // and the message says whether the folder had no images
                                           // or only images that did not match the template.
                                           if (Files.Count == 0 && paths.Count() > 0)
                                           {
                                               Files.Add(CoreFileViewModel.Nothing);
                                               MessageBox.Show("The files in folder do not match the specified file template. No files imported.", "Files not matching");
                                           }
                                           else if (Files.Count == 0 && paths.Count() == 0)
                                           {
                                               Files.Add(CoreFileViewModel.Nothing);
                                               MessageBox.Show("No core image files found in the selected folder", "Files not found");
                                           }

                                           settings.Set(FolderSettingsKey, Folder);
                                           // Raised as a whole-property change as well as the
                                           // collection's own events, so bindings to Files itself
                                           // refresh.
                                           OnPropertyChanged(nameof(Files));
                                       },
                                       this.WhenAnyValue(x => x.Folder).Select(x => !string.IsNullOrWhiteSpace(x) && Directory.Exists(x)));
            ExecuteAsync = async () =>
                           {
                               // Rows that share the same core name and wellbore become one core
                               // with all their images. The core set from the file names is not
                               // used, because the whole import goes under Name.
                               CoresImportCommand command = new CoresImportCommand(Name)
                                                            {
                                                                Cores = Files.Where(x => x.IsSelected)
                                                                             .GroupBy(x => (x.CoreName, x.Wellbore))
                                                                             .Select(x => new CoresImportCommand.CoreDataRow(x.Key.CoreName, 1, x.Key.Wellbore)
                                                                                          {
                                                                                              Images = x.Select(img =>
                                                                                                         {
                                                                                                             double startMd = (double)img.StartMd;
                                                                                                             double endMd = (double)img.EndMd;
                                                                                                             double size = (double)img.Diameter;
                                                                                                             return new CoresImportCommand.ImageDataRow(img.Path, img.ImageType, startMd, endMd, size);
                                                                                                         })
                                                                                                        .ToArray()
                                                                                          })
                                                                             .ToArray()
                                                            };

                               // When no rows are selected, this returns an error without sending
                               // anything to the command bus.
                               if (command.Cores.Length == 0)
                               {
                                   return Result.Error(Resources.NoFilesSelected);
                               }

                               return (await commandBus.SendAsync(command)).Inner;
                           };

            // Accessors for the wellbore column: reading gives null for anything that is not a row
            // or has no wellbore. Writing matches names without regard to case and sets null when
            // none match.
            GetWellboreName = target => ((target as CoreFileViewModel)?.Wellbore)?.Name;
            SetWellboreByName = (target, value) =>
                                {
                                    if (target is CoreFileViewModel file)
                                    {
                                        file.Wellbore = Wellbores.FirstOrDefault(w => string.Equals(w.Name, value, StringComparison.OrdinalIgnoreCase));
                                    }
                                };
            // Opens the create-wellbore route. When a real row is given, the name comes from its
            // file and the depth is the largest EndMd among rows with that wellbore name. The
            // result is whatever CreatedWellbore holds once Navigate returns.
            CreateWellbore = Command.Create((CoreFileViewModel core) =>
                                            {
                                                CreateWellboreViewModel vm = createWellbore.CreateDefaultViewModel();
                                                if (core != null && core != CoreFileViewModel.Nothing)
                                                {
                                                    vm.Name = core.WellboreName;                                                    
                                                    vm.Depth = Files.Where(x => x.WellboreName == core.WellboreName).Max(x => x.EndMd); 
                                                }
                                                createWellbore.Navigate(vm);
                                                return vm.CreatedWellbore;
                                            });
            // The Nothing placeholder was added before CreateWellbore existed, so it is linked
            // here. The placeholder is static, so each new instance of this view model relinks it
            // to its own command.
            CoreFileViewModel.Nothing.CreateNew = CreateWellbore;

            // New wellbores are inserted just before the CreateNew marker so that it stays last.
            // Results equal to Unknown are not added.
            CreateWellbore.Where(x => x != Unknown)
                          .Subscribe(wb =>
                                     {
                                         Wellbores.Insert(Wellbores.Count - 1, wb);
                                         OnPropertyChanged(nameof(Wellbores));
                                     });

            IEnumerable<WellboreModel> GetWellbores()
            {
                yield return Unknown;
                // Groups by Id and keeps the first of each group, so a wellbore the query returns
                // more than once is listed once.
                foreach (IGrouping<string, WellboreModel> wb in query.All<WellboreModel>().GroupBy(x => x.Id))
                {
                    yield return wb.First();
                }

                yield return CreateNew;
            }
        }

        /// <summary>
        /// Finds a group by name without regard to case, so the template's "{StartMD}" fills
        /// StartMd. A group the template lacks gives null. The value is URI-unescaped again and
        /// again until it stops changing, for example "%2541" becomes "%41" and then "A". The left
        /// side of the comparison holds the old value before the assignment replaces it.
        /// </summary>
        private static string TryGetGroupValue(Match match, string groupName)
        {
            string value = match.Groups.OfType<Group>()
                                .FirstOrDefault(x => string.Equals(x.Name, groupName, StringComparison.OrdinalIgnoreCase))
                                ?.Value;

            while (!string.IsNullOrWhiteSpace(value) && (value != (value = Uri.UnescapeDataString(value))))
            {
            }

            return value;
        }

        public ICommand<Unit, Unit> BrowseForFolder { get; }

        public ICommand<Unit, Unit> LoadFiles { get; }

        public ICommand<CoreFileViewModel, WellboreModel> CreateWellbore { get; }

        public ObservableCollection<CoreFileViewModel> Files { get; }

        public ObservableCollection<WellboreModel> Wellbores { get; }

        public Action<object, string> SetWellboreByName { get; }

        public Func<object, string> GetWellboreName { get; }

        public string Name
        {
            get => GetOrDefault<string>();
            set => RaiseAndSetIfChanged(value);
        }

        public string Folder
        {
            get => GetOrDefault<string>();
            set => RaiseAndSetIfChanged(value);
        }

        public string Template
        {
            // When no template has been set, this default is returned. It covers every row field
            // except Diameter.
            get => GetOrDefault("{CoreSet}-{CoreName}-{Wellbore}-{StartMD}-{EndMD}-{ImageType}");
            set => RaiseAndSetIfChanged(value);
        }

        /// <summary>
        /// Settings key for the last folder. Both the browse command and LoadFiles write it.
        /// </summary>
        private const string FolderSettingsKey = nameof(CoresImportViewModel) + "_" + nameof(Folder);
    }
}
