/*
 * Pairs a value of any type with a name for display.
 */
namespace Talneto.BaselineZ.Formats.UI.Seismic.Import;

public sealed record Choice<T>(T Value, string Name);
