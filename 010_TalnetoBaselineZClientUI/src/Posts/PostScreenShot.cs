/*
 * Creates a post whose single attachment is a PNG screenshot of a window the user picks. The
 * window comes from a select-window command whose result is waited on synchronously. A non-success
 * result, no window, or a null capture yields no command. CanPost is true only when a screenshot
 * service can be resolved, and that service is resolved again at capture time.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Talneto.BaselineZ.Client.Application.Commands.Posts;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.IO;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.Commands.Select;
using Talneto.BaselineZ.Client.UI.Services;
using BErr = Talneto.BaselineZ.Client.UI.Properties.Resources;

namespace Talneto.BaselineZ.Client.UI.Posts;

internal sealed class PostScreenShot : ICreatePost
{
	private readonly ICommandBus m_commandBus;
	private readonly IServiceResolver m_sr;

	public PostScreenShot(
		ICommandBus commandBus,
		IServiceResolver sr)
	{
		m_commandBus = commandBus;
		m_sr = sr;
	}

	public string Caption => BErr.Screenshot;
	public bool CanPost => m_sr.CanResolve<IScreenShotService>();

	public PostCreateCommand? CreatePost(string? suggestion, string project)
	{
		(var result, WindowModel? window) = m_commandBus.SendAsync(new SelectWindowCommand()).Result;
		if (result != Contracts.Result.Success || window is null)
			return null;

		// The image is disposed when the method exits, after ToPngStream has already written it
		// into its own stream.
		using var image = m_sr.Resolve<IScreenShotService>().GetScreenShot(window.ToId());
		if (image is null)
			return null;

		PostCreateCommand command = new(project, suggestion)
		{
			Attachments = [new StreamFile($"Screenshot {DateTime.UtcNow:g}.png", ToPngStream(image))]
		};

		return command;
	}

	private static Stream ToPngStream(Image image)
	{
		var stream = new MemoryStream();
		image.Save(stream, ImageFormat.Png);
		// The stream is rewound so the attachment is read from the start.
		stream.Position = 0;
		return stream;
	}
}
