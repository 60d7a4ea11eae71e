/*
 * Narrows each double array to a float array and emits it as one blob tagged float-array, with the
 * cast rounding each value to the nearest float.
 */
using Talneto.BaselineZ.Client.Data.Processing;

namespace Talneto.BaselineZ.Client.Core.Processing.Arrays;
internal sealed class DoubleToFloatArrayProcessor : ProcessorBase<IDataTransformation<double[]>>
{
    protected override IEnumerable<IRepositoryObjectBuilder> Process(IDataTransformation<double[]> values, IProcessingContext context)
    {
        var data = values.Transform(da =>
        {
            return Array.ConvertAll(da, x => (float)x);
        });

        yield return data.AsBlob("float-array");
    }
}
