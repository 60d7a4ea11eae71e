/*
 * Converts a log-set definition into two blobs: an entity record tagged as a log-set, and a
 * log-set model carrying the template, unit and range, plus the class list for discrete sets. The
 * class conversion is shared with the dictionary log processor, which attaches the same classes to
 * logs whose set it can find.
 */
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Cores.Application.Domain;
using Talneto.BaselineZ.Client.Data.Processing;

using Talneto.BaselineZ.Data;
using Talneto.BaselineZ.Data.Domain;

namespace Talneto.BaselineZ.Cores.Application.Processing.Logs;

internal sealed class CoreLogSetProcessor : ProcessorBase<CoreLogSet>
{
    #region Overrides
    protected override IEnumerable<IRepositoryObjectBuilder> Process(CoreLogSet value, IProcessingContext context)
    {
        yield return ToEntityBlob(value);

        IDataTransformation<LogSetT> model = context.Data
                                                    .Add(value)
                                                    .Transform(ToLogSetT);

        yield return model.AsBlob("log-set");
    }

    /// <summary>
    /// A blank template falls back to the set name and a null unit becomes an empty string;
    /// non-discrete sets carry no classes.
    /// </summary>
    private static LogSetT ToLogSetT(CoreLogSet value) => new()
    {
        Template = string.IsNullOrWhiteSpace(value.Template) ? value.Name
                                                             : value.Template,
        Unit = value.Unit ?? string.Empty,
        Discrete = value.IsDiscrete,
        Classes = value.IsDiscrete ? ToPropertyClasses(value) : null,
        Min = value.Min,
        Max = value.Max
    };
    #endregion

    #region Helpers
    /// <summary>
    /// Each class stands for a single value, so its Min and Max both equal that value.
    /// </summary>
    internal static PropertyClassesT ToPropertyClasses(CoreLogSet logSet) => new()
    {
        Classes = [.. logSet.Classes.Select(@class => new PropertyClassT
        {
            Name = @class.Name,
            Value = @class.Value,
            Min = @class.Value,
            Max = @class.Value,
            Color = @class.Color.ToColorT()
        })]
    };

    private static IRepositoryObjectBuilder ToEntityBlob(CoreLogSet item) =>
        new BlobBuilder("entity", DataMapping.Default[typeof(EntityT)].ContentType, () =>
        {
            // Unlike core log entities, this entity carries no log-set or template metadata.
            EntityT entity = new()
            {
                Id = item.Id,
                Name = item.Name,
                DomainType = "log-set",
                Processor = 1
            };
            return entity.SerializeToBinary();
        }).BuildImmediately();
    #endregion
}
