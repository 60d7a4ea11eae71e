namespace Talneto.BaselineZ.Cores.Application.Commands;

/// <summary>
/// One curve of a LAS file: its mnemonic, its unit as written in the file and its description.
/// </summary>
public sealed record LasLogPreviewItem(string Mnemonic, string Unit, string Description);
