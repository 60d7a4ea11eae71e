/*
 * Bundles the original import parameters with the parsed outcrop data and its textures into one
 * bus command.
 */
using Talneto.BaselineZ.Client.Application.Commands.Import;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Client.Infrastructure.Commands;

namespace Talneto.BaselineZ.Client.Core.Handlers.Import;

public record ImportOutcropMeshCommand(
    ImportMeshFileCommand Parameters,
    OutcropT Data,
    List<TextureData> Textures) : ICommand;
