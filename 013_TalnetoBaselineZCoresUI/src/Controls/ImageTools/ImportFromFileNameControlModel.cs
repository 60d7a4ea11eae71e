using System.IO;
using System.Linq;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Utils;

namespace Talneto.BaselineZ.Cores.UI.Controls.ImageTools;

/// <summary>
/// View model for taking the core fields from the parts of the image file names: the first file of
/// the input folder is the preview, split on the separator characters; each field names the part
/// it is taken from (-1 for none) and shows that part of the preview.
/// </summary>
public class ImportFromFileNameControlModel : DynamicBase
{
    private DefaultsDto m_defaultsDto = new DefaultsDto();

    public ImportFromFileNameControlModel()
    {
        // Every change of the preview, the separators or an index shows the parts anew.
        PropertyChanged += (_, e) =>
        {
            if (e.PropertyName == nameof(Preview) || e.PropertyName == nameof(Separators) ||
                e.PropertyName!.EndsWith("Index"))
                SetTexts();
        };
    }

    public string? Preview
    {
        get => GetOrDefault(default(string));
        set => RaiseAndSetIfChanged(value);
    }

    public string Separators
    {
        get => GetOrDefault("_");
        set => RaiseAndSetIfChanged(value);
    }

    public int CoreSetIndex { get => GetOrDefault(-1); set => RaiseAndSetIfChanged(value); }
    public int WellboreNameIndex { get => GetOrDefault(-1); set => RaiseAndSetIfChanged(value); }
    public int CoreNameIndex { get => GetOrDefault(-1); set => RaiseAndSetIfChanged(value); }
    public int StartMdIndex { get => GetOrDefault(-1); set => RaiseAndSetIfChanged(value); }
    public int EndMdIndex { get => GetOrDefault(-1); set => RaiseAndSetIfChanged(value); }
    public int LengthIndex { get => GetOrDefault(-1); set => RaiseAndSetIfChanged(value); }
    public int DiameterIndex { get => GetOrDefault(-1); set => RaiseAndSetIfChanged(value); }
    public int CoreTypeIndex { get => GetOrDefault(-1); set => RaiseAndSetIfChanged(value); }

    public string? CoreSetText { get => GetOrDefault(default(string)); set => RaiseAndSetIfChanged(value); }
    public string? WellboreNameText { get => GetOrDefault(default(string)); set => RaiseAndSetIfChanged(value); }
    public string? CoreNameText { get => GetOrDefault(default(string)); set => RaiseAndSetIfChanged(value); }
    public string? StartMdText { get => GetOrDefault(default(string)); set => RaiseAndSetIfChanged(value); }
    public string? EndMdText { get => GetOrDefault(default(string)); set => RaiseAndSetIfChanged(value); }
    public string? LengthText { get => GetOrDefault(default(string)); set => RaiseAndSetIfChanged(value); }
    public string? DiameterText { get => GetOrDefault(default(string)); set => RaiseAndSetIfChanged(value); }
    public string? CoreTypeText { get => GetOrDefault(default(string)); set => RaiseAndSetIfChanged(value); }

    /// <summary>
    /// The preview is the first file of the folder with the extension, without its extension, as
    /// the import splits it; an empty or missing folder clears it.
    /// </summary>
    public void InitPreview(string folderPath, string fileExtension)
    {
        var firstFile = !string.IsNullOrEmpty(folderPath) && !string.IsNullOrEmpty(fileExtension) && Directory.Exists(folderPath)
            ? FolderUtils.GetAllFiles(folderPath, fileExtension).FirstOrDefault()
            : null;

        Preview = firstFile == null ? null : Path.GetFileNameWithoutExtension(firstFile);
    }

    public FromFileNameDto Store()
    {
        return new FromFileNameDto
        {
            Preview = Preview,
            Separators = Separators,
            CoreSetIndex = CoreSetIndex,
            WellboreNameIndex = WellboreNameIndex,
            CoreNameIndex = CoreNameIndex,
            StartMdIndex = StartMdIndex,
            EndMdIndex = EndMdIndex,
            LengthIndex = LengthIndex,
            DiameterIndex = DiameterIndex,
            CoreTypeIndex = CoreTypeIndex,
            CoreSetText = CoreSetText,
            WellboreNameText = WellboreNameText,
            CoreNameText = CoreNameText,
            StartMdText = StartMdText,
            EndMdText = EndMdText,
            LengthText = LengthText,
            DiameterText = DiameterText,
            CoreTypeText = CoreTypeText,
            DefaultsDto = m_defaultsDto
        };
    }

    public void Reconcile(FromFileNameDto dto)
    {
        // A workflow that never stored this step has no settings yet.
        if (dto == null) return;

        m_defaultsDto = dto.DefaultsDto ?? new DefaultsDto();
        Separators = dto.Separators;
        CoreSetIndex = dto.CoreSetIndex;
        WellboreNameIndex = dto.WellboreNameIndex;
        CoreNameIndex = dto.CoreNameIndex;
        StartMdIndex = dto.StartMdIndex;
        EndMdIndex = dto.EndMdIndex;
        LengthIndex = dto.LengthIndex;
        DiameterIndex = dto.DiameterIndex;
        CoreTypeIndex = dto.CoreTypeIndex;
        Preview = dto.Preview;
    }

    private void SetTexts()
    {
        var parts = string.IsNullOrEmpty(Preview) || string.IsNullOrEmpty(Separators)
            ? [Preview ?? ""]
            : Preview.Split(Separators.ToCharArray());

        CoreSetText = Part(parts, CoreSetIndex);
        WellboreNameText = Part(parts, WellboreNameIndex);
        CoreNameText = Part(parts, CoreNameIndex);
        StartMdText = Part(parts, StartMdIndex);
        EndMdText = Part(parts, EndMdIndex);
        LengthText = Part(parts, LengthIndex);
        DiameterText = Part(parts, DiameterIndex);
        CoreTypeText = Part(parts, CoreTypeIndex);
    }

    private static string? Part(string[] parts, int index)
    {
        return index >= 0 && index < parts.Length ? parts[index] : null;
    }
}
