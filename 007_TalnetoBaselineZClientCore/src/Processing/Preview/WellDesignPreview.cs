namespace Talneto.BaselineZ.Client.Core.Processing.Preview;

internal class WellDesignPreview : ModelPreviewBase<WellDesignT, WellDesignModel>
{
}
