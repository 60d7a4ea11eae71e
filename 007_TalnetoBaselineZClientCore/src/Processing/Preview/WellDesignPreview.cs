/*
 * Previews well design payloads as WellDesignModel, relying entirely on ModelPreviewBase.
 */
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Data.Geometry.Unity;

namespace Talneto.BaselineZ.Client.Core.Processing.Preview;

internal class WellDesignPreview : ModelPreviewBase<WellDesignT, WellDesignModel>
{
}
