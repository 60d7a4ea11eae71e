/*
 * Produces repository blobs for a log whose values are integers: an entity record, a depth index,
 * the int32 values, statistics over them and, when the log's set is known, that set's classes. It
 * follows the same pipeline as the float log processor, chaining each derived blob off the log
 * added to the processing context, and it reads the repository's log sets both for entity metadata
 * and for the classes.
 */
using Talneto.BaselineZ.Cores.Application.Domain;
using Talneto.BaselineZ.Client.Data.Processing;

using Talneto.BaselineZ.Cores.Application.Services;
using Talneto.BaselineZ.Data.Domain;

namespace Talneto.BaselineZ.Cores.Application.Processing.Logs;

internal sealed class DictionaryCoreLogProcessor : ProcessorBase<DictionaryCoreLog>
{
    #region Fields
    private CoresRepository _repository;
    #endregion

    #region Constructors
    public DictionaryCoreLogProcessor(CoresRepository repository) => _repository = repository;
    #endregion

    #region Overrides
    protected override IEnumerable<IRepositoryObjectBuilder> Process(DictionaryCoreLog value, IProcessingContext context)
    {
        yield return value.ToEntityBlob(_repository);

        IDataTransformation<DictionaryCoreLog> transformation = context.Data.Add(value);

        //*
        //* Log index
        //*
        IDataTransformation<LogIndexT> logIndex = transformation.Transform(ToLogIndexT);

        yield return logIndex.AsBlob("log-index");

        //*
        //* Log values
        //*
        IDataTransformation<int[]> values = transformation.Transform(x => x.Values);

        yield return values.AsBlob("int32-array");

        //*
        //* Statistics
        //*
        IDataTransformation<PropertyStatisticsT> statistics = values.Transform(ToStatisticsT);

        yield return statistics.AsBlob("statistics");

        //*
        //* Classes
        //*
        CoreLogSet? set = _repository.LogSets.FirstOrDefault(x => x.Id == value.LogSetId);

        if (set is not null)
        {
            // The transformation's input is ignored; the classes are built from the captured set.
            IDataTransformation<PropertyClassesT> classes = transformation.Transform(_ => CoreLogSetProcessor.ToPropertyClasses(set));

            yield return classes.AsBlob("classes");
        }
    }

    private static LogIndexT ToLogIndexT(DictionaryCoreLog value) => new()
    {
        Index = LogIndexTypeUnion.FromMDIndex(
            new()
            {
                Mds = [.. value.Mds.Select(x => (double)x)]
            })
    };

    /// <summary>
    /// Uses the same population statistics as the float version, but Min and Max stay integers: for
    /// [2, 4, 9] they are 2 and 9, the mean is 5 and the variance is (9 + 1 + 16) / 3 ≈ 8.67.
    /// </summary>
    private static PropertyStatisticsT ToStatisticsT(int[] values)
    {
        if (values.Length == 0)
            return new PropertyStatisticsT();

        int min = values.Min();
        int max = values.Max();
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
