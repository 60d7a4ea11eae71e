using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.IO;
using Talneto.BaselineZ.Contracts.Posts;

namespace Talneto.BaselineZ.Client.Application.Commands.Posts;

/// <summary>
/// Posts a message with files on the project's timeline; OnProgress gets the upload percentage.
/// </summary>
public sealed record PostCreateCommand(string Project, string? Content) : ICommand<PostModel>
{
    public IFile[] Attachments { get; set; } = [];

    public Action<int>? OnProgress { get; init; }
}
