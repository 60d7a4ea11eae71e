namespace Talneto.BaselineZ.Cores.UI.Helpers;

/// <summary>
/// One enum member with the text shown for it in a combo box.
/// </summary>
public class EnumLookup<T>
{
    public T Item { get; set; }

    public string Display { get; set; }
}
