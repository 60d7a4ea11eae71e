/*
 * Previews 2D seismic line payloads as SeismicLine2DModel, relying entirely on ModelPreviewBase.
 */
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Data.Geometry.Unity;

namespace Talneto.BaselineZ.Client.Core.Processing.Preview;

internal class SeismicLine2DPreview : ModelPreviewBase<SeismicLine2DT, SeismicLine2DModel>
{
}
