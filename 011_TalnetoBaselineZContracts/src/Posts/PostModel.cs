/*
 * Describes a post with its author, creation time, content, tags, owning project and attachments.
 */
using System;
using System.Collections.Generic;
using Talneto.BaselineZ.Contracts.Accounts;

namespace Talneto.BaselineZ.Contracts.Posts;

public sealed class PostModel
{
	public string Id { get; set; }

	public DateTime CreatedAt { get; set; }

	public UserModel Author { get; set; }

    public string Content { get; set; }
    public string Tags { get; set; }

    public string ProjectId { get; set; }

	/// <summary>
	/// Starts as an empty list so callers can add attachments without a null check.
	/// </summary>
	public List<AttachmentModel> Attachments { get; set; } = new List<AttachmentModel>();
}
