/*
 * Holds the settings for reading a CSV of core image records as bindable properties and converts
 * them to and from a CsvDto. Each of nine columns has a text property and an index property. Eight
 * of those columns also have a default text; ImageFileName is the one column with no default.
 * Separators, CsvFilePath and PreviewHeader describe the file itself. Store copies the current
 * values into a new CsvDto, with the default texts nested in a DefaultsDto, and Reconcile writes a
 * CsvDto back using the same field-for-field mapping.
 */
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Cores.UI.Dtos;

namespace Talneto.BaselineZ.Cores.UI.Controls.ImageTools;

/// <summary>
/// Values are kept through DynamicBase rather than in fields declared here. Each getter hands
/// GetOrDefault the fallback value for its property, and each setter passes the new value to
/// RaiseAndSetIfChanged.
/// </summary>
public class CsvViewModel : DynamicBase
{
    /// <summary>
    /// The column text properties are non-nullable strings, and each passes an empty string to
    /// GetOrDefault rather than null. Each one pairs with the ...ColumnIndex property of the same
    /// column further down.
    /// </summary>
    public string CoreSetColumnText
    {
        get => GetOrDefault(string.Empty);
        set => RaiseAndSetIfChanged(value);
    }

    public string ImageFileNameColumnText
    {
        get => GetOrDefault(string.Empty);
        set => RaiseAndSetIfChanged(value);
    }

    public string WellboreNameColumnText
    {
        get => GetOrDefault(string.Empty);
        set => RaiseAndSetIfChanged(value);
    }

    public string CoreNameColumnText
    {
        get => GetOrDefault(string.Empty);
        set => RaiseAndSetIfChanged(value);
    }

    public string StartMdColumnText
    {
        get => GetOrDefault(string.Empty);
        set => RaiseAndSetIfChanged(value);
    }

    public string EndMdColumnText
    {
        get => GetOrDefault(string.Empty);
        set => RaiseAndSetIfChanged(value);
    }

    public string LengthColumnText
    {
        get => GetOrDefault(string.Empty);
        set => RaiseAndSetIfChanged(value);
    }

    public string DiameterColumnText
    {
        get => GetOrDefault(string.Empty);
        set => RaiseAndSetIfChanged(value);
    }

    public string CoreTypeColumnText
    {
        get => GetOrDefault(string.Empty);
        set => RaiseAndSetIfChanged(value);
    }

    /// <summary>
    /// Unlike the column texts, the path is nullable and passes null, so code reading it has to
    /// handle the no-file case.
    /// </summary>
    public string? CsvFilePath
    {
        get => GetOrDefault<string?>(null);
        set => RaiseAndSetIfChanged(value);
    }

    /// <summary>
    /// Separators is a string rather than a char. It is the only property here whose getter passes
    /// a non-empty value, a comma.
    /// </summary>
    public string Separators
    {
        get => GetOrDefault(",");
        set => RaiseAndSetIfChanged(value);
    }

    /// <summary>
    /// Every index getter passes 0. An index that was never set therefore reads the same as one set
    /// to the first column, and nothing in this class tells the two apart.
    /// </summary>
    public int CoreSetColumnIndex
    {
        get => GetOrDefault(0);
        set => RaiseAndSetIfChanged(value);
    }

    public int ImageFileNameColumnIndex
    {
        get => GetOrDefault(0);
        set => RaiseAndSetIfChanged(value);
    }

    public int WellboreNameColumnIndex
    {
        get => GetOrDefault(0);
        set => RaiseAndSetIfChanged(value);
    }

    public int CoreNameColumnIndex
    {
        get => GetOrDefault(0);
        set => RaiseAndSetIfChanged(value);
    }

    public int StartMdColumnIndex
    {
        get => GetOrDefault(0);
        set => RaiseAndSetIfChanged(value);
    }

    public int EndMdColumnIndex
    {
        get => GetOrDefault(0);
        set => RaiseAndSetIfChanged(value);
    }

    public int LengthColumnIndex
    {
        get => GetOrDefault(0);
        set => RaiseAndSetIfChanged(value);
    }

    public int DiameterColumnIndex
    {
        get => GetOrDefault(0);
        set => RaiseAndSetIfChanged(value);
    }

    public int CoreTypeColumnIndex
    {
        get => GetOrDefault(0);
        set => RaiseAndSetIfChanged(value);
    }

    /// <summary>
    /// PreviewHeader passes null and is carried through Store and Reconcile unchanged, like the
    /// other file-level settings.
    /// </summary>
    public string? PreviewHeader
    {
        get => GetOrDefault<string?>(null);
        set => RaiseAndSetIfChanged(value);
    }

    /// <summary>
    /// The default texts are nullable and pass null. In Store they lose the Default prefix and move
    /// into DefaultsDto, so DefaultCoreSetText becomes DefaultsDto.CoreSetText.
    /// </summary>
    public string? DefaultCoreSetText
    {
        get => GetOrDefault<string?>(null);
        set => RaiseAndSetIfChanged(value);
    }

    public string? DefaultWellboreNameText
    {
        get => GetOrDefault<string?>(null);
        set => RaiseAndSetIfChanged(value);
    }

    public string? DefaultCoreNameText
    {
        get => GetOrDefault<string?>(null);
        set => RaiseAndSetIfChanged(value);
    }

    public string? DefaultStartMdText
    {
        get => GetOrDefault<string?>(null);
        set => RaiseAndSetIfChanged(value);
    }

    public string? DefaultEndMdText
    {
        get => GetOrDefault<string?>(null);
        set => RaiseAndSetIfChanged(value);
    }

    public string? DefaultLengthText
    {
        get => GetOrDefault<string?>(null);
        set => RaiseAndSetIfChanged(value);
    }

    public string? DefaultDiameterText
    {
        get => GetOrDefault<string?>(null);
        set => RaiseAndSetIfChanged(value);
    }

    public string? DefaultCoreTypeText
    {
        get => GetOrDefault<string?>(null);
        set => RaiseAndSetIfChanged(value);
    }

    /// <summary>
    /// Each call builds a new CsvDto and reads each property once. The properties copied are
    /// strings and ints, so later edits to the view model do not change a CsvDto already returned.
    /// </summary>
    public CsvDto Store()
    {
        return new CsvDto
        {
            CsvFilePath = CsvFilePath,
            Separators = Separators,
            PreviewHeader = PreviewHeader,
            CoreSetColumnText = CoreSetColumnText,
            ImageFileNameColumnText = ImageFileNameColumnText,
            WellboreNameColumnText = WellboreNameColumnText,
            CoreNameColumnText = CoreNameColumnText,
            StartMdColumnText = StartMdColumnText,
            EndMdColumnText = EndMdColumnText,
            LengthColumnText = LengthColumnText,
            DiameterColumnText = DiameterColumnText,
            CoreTypeColumnText = CoreTypeColumnText,
            CoreSetColumnIndex = CoreSetColumnIndex,
            ImageFileNameColumnIndex = ImageFileNameColumnIndex,
            WellboreNameColumnIndex = WellboreNameColumnIndex,
            CoreNameColumnIndex = CoreNameColumnIndex,
            StartMdColumnIndex = StartMdColumnIndex,
            EndMdColumnIndex = EndMdColumnIndex,
            LengthColumnIndex = LengthColumnIndex,
            DiameterColumnIndex = DiameterColumnIndex,
            CoreTypeColumnIndex = CoreTypeColumnIndex,
            DefaultsDto = new DefaultsDto
            {
                CoreSetText = DefaultCoreSetText,
                WellboreNameText = DefaultWellboreNameText,
                CoreNameText = DefaultCoreNameText,
                StartMdText = DefaultStartMdText,
                EndMdText = DefaultEndMdText,
                LengthText = DefaultLengthText,
                DiameterText = DefaultDiameterText,
                CoreTypeText = DefaultCoreTypeText
            }
        };
    }

    /// <summary>
    /// The dto must not be null, because the first line dereferences it. Every property is
    /// overwritten and nothing is merged, so a null or empty value in the dto replaces the current
    /// one. For example, a dto with Separators ";" replaces a current ",".
    /// </summary>
    public void Reconcile(CsvDto dto)
    {
        CsvFilePath = dto.CsvFilePath;
        Separators = dto.Separators;
        PreviewHeader = dto.PreviewHeader;
        ImageFileNameColumnText = dto.ImageFileNameColumnText;
        CoreSetColumnText = dto.CoreSetColumnText;
        WellboreNameColumnText = dto.WellboreNameColumnText;
        CoreNameColumnText = dto.CoreNameColumnText;
        StartMdColumnText = dto.StartMdColumnText;
        EndMdColumnText = dto.EndMdColumnText;
        LengthColumnText = dto.LengthColumnText;
        DiameterColumnText = dto.DiameterColumnText;
        CoreTypeColumnText = dto.CoreTypeColumnText;
        ImageFileNameColumnIndex = dto.ImageFileNameColumnIndex;
        CoreSetColumnIndex = dto.CoreSetColumnIndex;
        WellboreNameColumnIndex = dto.WellboreNameColumnIndex;
        CoreNameColumnIndex = dto.CoreNameColumnIndex;
        StartMdColumnIndex = dto.StartMdColumnIndex;
        EndMdColumnIndex = dto.EndMdColumnIndex;
        LengthColumnIndex = dto.LengthColumnIndex;
        DiameterColumnIndex = dto.DiameterColumnIndex;
        CoreTypeColumnIndex = dto.CoreTypeColumnIndex;
        // The default texts come from the nested dto.DefaultsDto, which mirrors the grouping Store
        // builds.
        DefaultCoreSetText = dto.DefaultsDto.CoreSetText;
        DefaultWellboreNameText = dto.DefaultsDto.WellboreNameText;
        DefaultCoreNameText = dto.DefaultsDto.CoreNameText;
        DefaultStartMdText = dto.DefaultsDto.StartMdText;
        DefaultEndMdText = dto.DefaultsDto.EndMdText;
        DefaultLengthText = dto.DefaultsDto.LengthText;
        DefaultDiameterText = dto.DefaultsDto.DiameterText;
        DefaultCoreTypeText = dto.DefaultsDto.CoreTypeText;
    }
}
