using System.Diagnostics;

namespace Talneto.BaselineZ.Contracts.Posts;

/// <summary>
/// The attachments posted with a post.
/// </summary>
[DebuggerDisplay("{FileName} ({ContentType})")]
public sealed class AttachmentModel
{
    /// <summary>
    /// The Id.
    /// </summary>
    public string Id { get; set; }
    
    /// <summary>
    /// The PostId.
    /// </summary>
    public string PostId { get; set; }
    
    /// <summary>
    /// The Content type.
    /// </summary>
    public string ContentType { get; set; }
    
    /// <summary>
    /// The FileName.
    /// </summary>
    public string FileName { get; set; }
    
    /// <summary>
    /// The Url of the file.
    /// </summary>
    public string Url { get; set; }
}
