namespace Talneto.BaselineZ.Client.Infrastructure.UI;

/// <summary>
/// An item that a list can select.
/// </summary>
public interface ISelectable
{
    bool IsSelected { get; set; }
}
