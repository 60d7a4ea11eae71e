/*
 * Offers a "XL File(s)" post option that never builds a command itself. It navigates to the
 * send-files view, setting that view's project from the given id and its message from the
 * suggestion.
 */
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Commands.Posts;
using Talneto.BaselineZ.Client.UI.Routing;
using Talneto.BaselineZ.Client.UI.ViewModels.Sync;

namespace Talneto.BaselineZ.Client.UI.Posts;

internal sealed class PostBigFiles : ICreatePost
{
	public string Caption => "XL File(s)";

	public bool CanPost => true;
	private readonly IRouter<SendFilesViewModel> m_router;
	private readonly IProjects m_projects;

	public PostBigFiles(IRouter<SendFilesViewModel> router, IProjects projects)
	{
		m_router = router;
		m_projects = projects;
	}
	public PostCreateCommand? CreatePost(string? suggestion, string project)
	{
		m_router.Navigate(vm =>
		{
			// An unknown project id leaves Project null.
			vm.Project = m_projects.Items.FirstOrDefault(x => x.Id == project);
			vm.Message = suggestion;
		});
		// Null is returned in every case, so callers get no command from this option.
		return null;
	}
}
