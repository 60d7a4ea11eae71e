/*
 * Builds a post command from the clipboard. Clipboard text replaces the suggestion as the message,
 * an image becomes a timestamped JPEG attachment, and a file drop list becomes local-file
 * attachments. To encode the image, the WPF BitmapSource is copied pixel by pixel into a GDI+
 * bitmap, which is then saved as JPEG into a memory stream.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Media.Imaging;
using Talneto.BaselineZ.Client.Application.Commands.Posts;
using Talneto.BaselineZ.Client.Infrastructure.IO;
using Clipboard = System.Windows.Clipboard;
using Image = System.Drawing.Image;
using Int32Rect = System.Windows.Int32Rect;
using PixelFormat = System.Drawing.Imaging.PixelFormat;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;
using BErr = Talneto.BaselineZ.Client.UI.Properties.Resources;

namespace Talneto.BaselineZ.Client.UI.Posts;

internal sealed class PostClipboard : ICreatePost
{
	public string Caption => BErr.Clipboard;
	public bool CanPost => true;

	public PostCreateCommand? CreatePost(string? suggestion, string project)
	{
		var message = Clipboard.ContainsText() ? Clipboard.GetText() : suggestion;
		PostCreateCommand command = new(project, message);

		if (Clipboard.ContainsImage())
		{
			var image = GetImageStreamFromClipboard();
			if (image != null)
				command.Attachments = [new StreamFile($"clipboard {DateTime.Now:yyyyMMdd-HHmmss}.jpg", image)];
		}

		// This check runs after the image check, so a file drop list replaces any image attachment
		// rather than adding to it. Paths that no longer exist are skipped, which can leave an
		// empty array.
		if (Clipboard.ContainsFileDropList())
			command.Attachments = Clipboard.GetFileDropList()
				.Cast<string>()
				.Where(File.Exists)
				.Select(file => new LocalFile(file))
				.ToArray();

		return command;
	}

	private static Stream? GetImageStreamFromClipboard()
	{
		var source = Clipboard.GetImage();
		if (source == null)
			return null;
		using var bitmap = GetBitmap(source);
		var stream = new MemoryStream();
		bitmap.Save(stream, ImageFormat.Jpeg);
		// The stream is rewound so its reader starts at the first byte. The bitmap is disposed on
		// return, but the stream stays open for the caller.
		stream.Position = 0;
		return stream;
	}

	private static Bitmap GetBitmap(BitmapSource source)
	{
		const PixelFormat pixelFormat = PixelFormat.Format32bppPArgb;
		var bitmap = new Bitmap(source.PixelWidth, source.PixelHeight, pixelFormat);
		var data = bitmap.LockBits(new Rectangle(Point.Empty, bitmap.Size), ImageLockMode.WriteOnly, pixelFormat);
		// Int32Rect.Empty copies the whole source. The buffer size is rows times stride: for
		// example, 100 rows at a 400-byte stride gives 40,000 bytes.
		source.CopyPixels(Int32Rect.Empty, data.Scan0, data.Height * data.Stride, data.Stride);
		bitmap.UnlockBits(data);
		return bitmap;
	}
}
