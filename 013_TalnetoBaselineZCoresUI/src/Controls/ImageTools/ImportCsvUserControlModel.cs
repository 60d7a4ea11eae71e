/*
 * View model for a control that picks a CSV file and shows a preview of the values mapped to each
 * core column. The file path comes from either the browse control or the first CSV found in
 * InitialFolderPath. Changes to the path, the separators or any column mapping text all call
 * FillTempCsvDto. That method sends the path to the CsvViewModel, re-reads the header and then
 * refills or clears the preview strings.
 */
using System.IO;
namespace Talneto.BaselineZ.Cores.UI.Controls.ImageTools;

using System.Reactive.Linq;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Cores.UI.Controls.Generic;
using Talneto.BaselineZ.Cores.UI.Dtos;

public class ImportCsvUserControlModel : DynamicBase
{
    /// <summary>
    /// Search pattern passed to Directory.GetFiles, so only files ending in .csv are picked up from
    /// the initial folder.
    /// </summary>
    private const string CsvExtension = "*.csv";

    public ImportCsvUserControlModel(BrowseFileUserControlModel browseFileUserControlModel, CsvViewModel csvViewModel)
    {
        FileUserControlModel = browseFileUserControlModel;
        FileUserControlModel.Filter = "CSV files|*.csv";
        FileUserControlModel.Title = "Open CSV File";
        CsvViewModel = csvViewModel;
        // Null folder paths are filtered out. If the trimmed folder does not exist or holds no CSV
        // file, FilePath is set to an empty string, which also sets Valid to false.
        this.WhenAnyValue(x => x.InitialFolderPath)
            .Where(x => x is not null)
            .Subscribe(x =>
            {
                var cleanPath = x!.Trim();
                
                var filePath = "";
                if (Directory.Exists(cleanPath))
                {
                    List<string> files;
                    try
                    {
                        // Enumeration can throw, for example on access or path errors. The catch
                        // blanks the path and returns early instead of letting the subscription
                        // fail.
                        files = Directory.GetFiles(cleanPath, CsvExtension).ToList();
                    }
                    catch (Exception)
                    {
                        FileUserControlModel.FilePath = "";
                        return;
                    }

                    if (files.Any())
                    {
                        // Only the first match is used, in the order Directory.GetFiles returns.
                        // For files a.csv and b.csv, a.csv is selected.
                        filePath = files[0];
                    }
                }

                FileUserControlModel.FilePath = filePath;
            });
        // One path change feeds two separate subscriptions: this one refreshes the header and
        // previews, and the next one recomputes Valid.
        FileUserControlModel.WhenAnyValue(x => x.FilePath)
            .Subscribe(_ =>
            {
                FillTempCsvDto();
            });
        FileUserControlModel.WhenAnyValue(x => x.FilePath)
            .Subscribe(x =>
            {
                // Valid only checks that a path is set. It does not check that the header was read
                // successfully.
                Valid = !string.IsNullOrEmpty(x);
            });
        // Each mapping property gets its own subscription, so editing any separator or column text
        // recomputes every preview from the file.
        CsvViewModel.WhenAnyValue(x => x.Separators)
            .Subscribe(_ =>
            {
                FillTempCsvDto();
            });
        CsvViewModel.WhenAnyValue(x => x.CoreSetColumnText)
            .Subscribe(_ =>
            {
                FillTempCsvDto();
            });
        CsvViewModel.WhenAnyValue(x => x.ImageFileNameColumnText)
            .Subscribe(_ =>
            {
                FillTempCsvDto();
            });
        CsvViewModel.WhenAnyValue(x => x.WellboreNameColumnText)
            .Subscribe(_ =>
            {
                FillTempCsvDto();
            });
        CsvViewModel.WhenAnyValue(x => x.CoreNameColumnText)
            .Subscribe(_ =>
            {
                FillTempCsvDto();
            });
        CsvViewModel.WhenAnyValue(x => x.StartMdColumnText)
            .Subscribe(_ =>
            {
                FillTempCsvDto();
            });
        CsvViewModel.WhenAnyValue(x => x.EndMdColumnText)
            .Subscribe(_ =>
            {
                FillTempCsvDto();
            });
        CsvViewModel.WhenAnyValue(x => x.LengthColumnText)
            .Subscribe(_ =>
            {
                FillTempCsvDto();
            });
        CsvViewModel.WhenAnyValue(x => x.DiameterColumnText)
            .Subscribe(_ =>
            {
                FillTempCsvDto();
            });
        CsvViewModel.WhenAnyValue(x => x.CoreTypeColumnText)
            .Subscribe(_ =>
            {
                FillTempCsvDto();
            });
        // Recomputes previews whenever a different CsvViewModel instance is assigned to the
        // property.
        this.WhenAnyValue(x => x.CsvViewModel)
            .Subscribe(_ =>
            {
                SetPreviews();
            });
    }

    public BrowseFileUserControlModel FileUserControlModel { get; }
    public CsvViewModel CsvViewModel
    {
        get => GetOrDefault(default(CsvViewModel)!);
        private set => RaiseAndSetIfChanged(value);
    }
    public bool Valid
    {
        get => GetOrDefault(false);
        set => RaiseAndSetIfChanged(value);
    }
    public string? CoreSetPreview
    {
        get => GetOrDefault(default(string));
        set => RaiseAndSetIfChanged(value);
    }
    public string? CoreFileNamePreview
    {
        get => GetOrDefault(default(string));
        set => RaiseAndSetIfChanged(value);
    }
    public string? WellBoreNamePreview
    {
        get => GetOrDefault(default(string));
        set => RaiseAndSetIfChanged(value);
    }
    public string? CoreNamePreview
    {
        get => GetOrDefault(default(string));
        set=> RaiseAndSetIfChanged(value);
    }
    public string? StartMdPreview
    {
        get => GetOrDefault(default(string));
        set=> RaiseAndSetIfChanged(value);
    }
    public string? EndMdPreview
    {
        get => GetOrDefault(default(string));
        set=> RaiseAndSetIfChanged(value);
    }
    public string? LengthPreview
    {
        get => GetOrDefault(default(string));
        set=> RaiseAndSetIfChanged(value);
    }
    public string? DiameterPreview
    {
        get => GetOrDefault(default(string));
        set => RaiseAndSetIfChanged(value);
    }
    public string? CoreTypePreview
    {
        get => GetOrDefault(default(string));
        set => RaiseAndSetIfChanged(value);
    }
    public string? InitialFolderPath
    {
        get => GetOrDefault(default(string));
        set => RaiseAndSetIfChanged(value);
    }

    /// <summary>
    /// Pushes the trimmed path into CsvViewModel before ReadCsvHeader, because the header is read
    /// from CsvViewModel.CsvFilePath. A false result clears all previews instead of showing stale
    /// values.
    /// </summary>
    private void FillTempCsvDto()
    {
        var filePath = FileUserControlModel.FilePath!.Trim();
        CsvViewModel.CsvFilePath = filePath;
        
        var valid = CsvViewModel.ReadCsvHeader();
        
        if (!valid)
        {
            ClearPreviews();
            return;
        }
        
        SetPreviews();
    }

    /// <summary>
    /// Persistence is delegated to CsvViewModel, so the saved and restored state is its mapping,
    /// not the preview strings.
    /// </summary>
    public CsvDto Store()
    {
        return CsvViewModel.Store();
    }

    public void Reconcile(CsvDto dto)
    {
        CsvViewModel.Reconcile(dto);
    }

    /// <summary>
    /// Previews come from the second line of the file, treated as the first data row. Every
    /// character in Separators counts as a separator, so ",;" splits "A,B;C" into A, B and C.
    /// </summary>
    public void SetPreviews()
    {
        if (string.IsNullOrEmpty(CsvViewModel.CsvFilePath))
        {
            ClearPreviews();
            return;
        }
        
        var secondLine = CsvHelper.GetSecondLine(CsvViewModel.CsvFilePath);
        
        var arr = CsvViewModel.Separators.ToCharArray();
        var cols = secondLine.Split(arr);
        
        CoreSetPreview = GetPreviewText(CsvViewModel.CoreSetColumnIndex, cols);
        CoreFileNamePreview = GetPreviewText(CsvViewModel.ImageFileNameColumnIndex, cols);
        WellBoreNamePreview = GetPreviewText(CsvViewModel.WellboreNameColumnIndex, cols);
        CoreNamePreview = GetPreviewText(CsvViewModel.CoreNameColumnIndex, cols);
        StartMdPreview = GetPreviewText(CsvViewModel.StartMdColumnIndex, cols);
        EndMdPreview = GetPreviewText(CsvViewModel.EndMdColumnIndex, cols);
        LengthPreview = GetPreviewText(CsvViewModel.LengthColumnIndex, cols);
        DiameterPreview = GetPreviewText(CsvViewModel.DiameterColumnIndex, cols);
        CoreTypePreview = GetPreviewText(CsvViewModel.CoreTypeColumnIndex, cols);
    }

    /// <summary>
    /// A column index of -1 or one past the end of the row yields an empty string. For example,
    /// index 3 on the row ["A","B"] gives "".
    /// </summary>
    private static string GetPreviewText(int columnIndex, string[] strings)
    {
        if (columnIndex == -1)
        {
            return string.Empty;
        }

        if (columnIndex >= strings.Length)
        {
            return string.Empty;
        }

        return strings[columnIndex];
    }

    /// <summary>
    /// Sets every preview to an empty string rather than null, matching what SetPreviews yields for
    /// unmapped columns.
    /// </summary>
    private void ClearPreviews()
    {
        CoreSetPreview = string.Empty;
        CoreFileNamePreview = string.Empty;
        WellBoreNamePreview = string.Empty;
        CoreNamePreview = string.Empty;
        StartMdPreview = string.Empty;
        EndMdPreview = string.Empty;
        LengthPreview = string.Empty;
        DiameterPreview = string.Empty;
        CoreTypePreview = string.Empty;
    }
}
