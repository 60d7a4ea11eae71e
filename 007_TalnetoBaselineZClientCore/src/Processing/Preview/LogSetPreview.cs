/*
 * Previews log sets as one LogSetModel per matching blob.
 */
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Data.Domain;

namespace Talneto.BaselineZ.Client.Core.Processing.Preview;

internal class LogSetPreview : ModelPreviewBase<LogSetT, LogSetModel>
{
}
