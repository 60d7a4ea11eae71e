/*
 * Wraps a repository object as a tree node that can hold JSON text for editing. OriginalJson and
 * Json together decide whether the node counts as edited, and Note decides whether a blob may be
 * edited. Setters raise change notices for these derived flags as well as for the field itself.
 */
using System.Collections.Generic;
using System.Linq;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Client.Infrastructure;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.UI.ViewModels;

namespace Talneto.BaselineZ.Client.Shell.ViewModels;

public sealed class RepositoryEntryModel(IRepositoryObject @object, IReadOnlyList<RepositoryEntryModel> children) : DynamicBase
{
    private string? original;

    private string? json;

    private string? note;

    private string? error;

    public IRepositoryObject Object { get; } = @object;

    public IReadOnlyList<RepositoryEntryModel> Children { get; } = children;

    public string Name => Object.Name;

    public bool IsBlob => Object is IRepositoryBlob;

    public string? ContentType => Object is IRepositoryBlob blob ? blob.ContentType : null;

    public string? OriginalJson
    {
        get => original;
        set
        {
            // IsEdited depends on this value, so its change notice must be raised too.
            if (RaiseAndSetIfChanged(ref original, value))
            {
                OnPropertyChanged(nameof(IsEdited));
            }
        }
    }

    public string? Json
    {
        get => json;
        set
        {
            if (RaiseAndSetIfChanged(ref json, value))
            {
                OnPropertyChanged(nameof(IsEdited));
            }
        }
    }

    public string? Note
    {
        get => note;
        set
        {
            // Setting or clearing Note toggles IsEditable, which gets its own notice.
            if (RaiseAndSetIfChanged(ref note, value))
            {
                OnPropertyChanged(nameof(IsEditable));
            }
        }
    }

    /// <summary>
    /// Only blobs with no Note are editable, and setting any Note locks the node.
    /// </summary>
    public bool IsEditable => IsBlob && Note is null;

    /// <summary>
    /// A null OriginalJson means nothing was loaded, so the node is never edited. With OriginalJson
    /// "{}" and Json "{ }" it is edited, and it stops being edited once both are "{}".
    /// </summary>
    public bool IsEdited => OriginalJson is not null && Json != OriginalJson;

    public string? Error
    {
        get => error;
        set => RaiseAndSetIfChanged(ref error, value);
    }

    /// <summary>
    /// Yields every node below this one, each child before its own subtree, and leaves out this
    /// node itself.
    /// </summary>
    public IEnumerable<RepositoryEntryModel> Descendants() => Children.SelectMany(x => x.Descendants().Prepend(x));
}
