namespace Talneto.BaselineZ.Client.Core.Processing.Preview;

internal class WellborePreview : ModelPreviewBase<WellboreT, WellboreModel>
{
}
