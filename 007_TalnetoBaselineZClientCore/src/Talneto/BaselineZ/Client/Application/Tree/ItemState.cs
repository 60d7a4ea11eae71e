namespace Talneto.BaselineZ.Client.Application.Tree;

/// <summary>
/// How a node of the sync tree stands against the repository: already there, or made here and not
/// pushed yet (Created, also called New).
/// </summary>
public enum ItemState
{
    Existing,
    Created,
    New = Created
}
