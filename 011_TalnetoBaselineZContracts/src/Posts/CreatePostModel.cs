namespace Talneto.BaselineZ.Contracts.Posts;

/// <summary>
/// Tags is a single string, not a list.
/// </summary>
public sealed class CreatePostModel
{
    /// <summary>
    /// Get/Sets the content.
    /// </summary>
    public string Content { get; set; }

    /// <summary>
    /// Get/Sets the tags.
    /// </summary>
    public string Tags { get; set; }
}
