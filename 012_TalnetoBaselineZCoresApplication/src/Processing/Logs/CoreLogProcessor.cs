/*
 * Turns a numeric core log into repository blobs: an entity record, a depth index, the raw float
 * values and statistics over those values. The entity blob draws on the repository's log sets,
 * while the other three come from transformations chained off the log registered in the processing
 * context, so the statistics are derived from the values transformation rather than from the log
 * itself.
 */
using Talneto.BaselineZ.Cores.Application.Domain;
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Client.Application.Models;

using Talneto.BaselineZ.Cores.Application.Services;
using Talneto.BaselineZ.Data.Domain;

namespace Talneto.BaselineZ.Cores.Application.Processing.Logs;

internal sealed class CoreLogProcessor : ProcessorBase<CoreLog>
{
    #region Fields
    private CoresRepository _repository;
    #endregion

    #region Constructors
    public CoreLogProcessor(CoresRepository repository) => _repository = repository;
    #endregion

    #region Overrides
    /// <summary>
    /// Being an iterator, nothing here runs until the caller enumerates the result; blobs come out
    /// in the order entity, log-index, float-array, statistics.
    /// </summary>
    protected override IEnumerable<IRepositoryObjectBuilder> Process(CoreLog target, IProcessingContext context)
    {
        yield return target.ToEntityBlob(_repository);

        IDataTransformation<CoreLog> transformation = context.Data.Add(target);

        //*
        //* Log index
        //*
        IDataTransformation<LogIndexT> logIndex = transformation.Transform(ToLogIndexT);

        yield return logIndex.AsBlob("log-index");

        //*
        //* Log values
        //*
        IDataTransformation<float[]> values = transformation.Transform(x => x.Values);

        yield return values.AsBlob("float-array");

        //*
        //* Statistics
        //*
        IDataTransformation<PropertyStatisticsT> statistics = values.Transform(ToStatisticsT);

        yield return statistics.AsBlob("statistics");
    }

    private static LogIndexT ToLogIndexT(CoreLog value) => new()
    {
        Index = LogIndexTypeUnion.FromMDIndex(
            new()
            {
                Mds = [.. value.Mds.Select(x => (double)x)]
            })
    };

    /// <summary>
    /// Computes population variance, dividing by n: for [1, 3] the mean is 2 and the variance is (1
    /// + 1) / 2 = 1. An empty array returns default statistics, because Min and Max throw on an
    /// empty sequence.
    /// </summary>
    private static PropertyStatisticsT ToStatisticsT(float[] values)
    {
        if (values.Length == 0)
            return new PropertyStatisticsT();

        float min = values.Min();
        float max = values.Max();
        double mean = values.Average(x => (double)x);
        double variance = values.Length <= 1 ? 0 :
                          values.Select(x => Math.Pow(x - mean, 2)).Average();

        return new PropertyStatisticsT()
        {
            ValidNumbers = values.Length,
            Min = min,
            Max = max,
            Mean = mean,
            Variance = variance
        };
    }
    #endregion
}
