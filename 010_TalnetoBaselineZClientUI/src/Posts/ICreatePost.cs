using Talneto.BaselineZ.Client.Application.Commands.Posts;

namespace Talneto.BaselineZ.Client.UI.Posts;

/// <summary>
/// A kind of attachment that the web page offers for a new post (clipboard, screenshot, files).
/// </summary>
public interface ICreatePost
{
    string Caption { get; }

    /// <summary>Whether this kind can be offered here.</summary>
    bool CanPost { get; }

    /// <summary>
    /// The post to send to the project, with the suggested message; null when nothing is to be
    /// sent.
    /// </summary>
    PostCreateCommand? CreatePost(string? suggestion, string project);
}
