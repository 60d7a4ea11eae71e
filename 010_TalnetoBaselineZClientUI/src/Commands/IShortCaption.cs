namespace Talneto.BaselineZ.Client.UI.Commands;

/// <summary>
/// A command with a shorter caption for small buttons.
/// </summary>
public interface IShortCaption
{
    string ShortCaption { get; }
}
