/*
 * Basic project fields inherited by ProjectModel; Platforms defaults to BzPlatforms.Any when not
 * set.
 */
namespace Talneto.BaselineZ.Contracts.Projects;

public class ProjectInfoModel
{
    public string Id { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public ProjectState State { get; set; }
    public BzPlatforms Platforms { get; set; } = BzPlatforms.Any;
}
