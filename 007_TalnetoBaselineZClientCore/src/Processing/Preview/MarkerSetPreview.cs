/*
 * Previews marker sets as one MarkerModel per matching blob.
 */
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Data.Geometry.Unity;

namespace Talneto.BaselineZ.Client.Core.Processing.Preview;

internal class MarkerSetPreview : ModelPreviewBase<MarkerSetT, MarkerModel>
{
}
