/*
 * Pairs an optional project state with optional platforms; either may be null.
 */
namespace Talneto.BaselineZ.Contracts.Projects;

public record ProjectSettingsModel(ProjectState? State, BzPlatforms? Platforms);
