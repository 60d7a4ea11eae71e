/*
 * Writes the single top-level entity for the Cores application, then resets the injected
 * repository. The entity id comes from the solution service, and a metadata entry carries the
 * application version.
 */
using Talneto.BaselineZ.Cores.Application.Services;

using Talneto.BaselineZ.Client.Data.Query;

using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Client.Infrastructure.Application;

using Talneto.BaselineZ.Client.Application.Services;

using Talneto.BaselineZ.Data.Domain;


namespace Talneto.BaselineZ.Cores.Application.Processing
{
    internal sealed class SolutionProcessor : ProcessorBase<CoresRepository>
    {
        private readonly IApplicationInformation m_appInfo;
        private readonly ISolutionService m_solution;
        /// <summary>
        /// This is the injected repository. It is reset after the entity blob has been handed out.
        /// </summary>
        private readonly CoresRepository m_repository;

        public SolutionProcessor(IApplicationInformation appInfo, ISolutionService solution, CoresRepository repository)
        {
            m_appInfo = appInfo;
            m_solution = solution;
            m_repository = repository;
        }
        protected override IEnumerable<IRepositoryObjectBuilder> Process(CoresRepository solution, IProcessingContext context)
        {
            var x = context.Data.Add(solution)
                                .Transform(BuildEntity);

            yield return x.AsBlob("cores app")
                          .BuildImmediately();

            // Because this is an iterator, Reset runs only when the consumer asks for the next
            // item after the blob. If enumeration stops after the first item, the repository is
            // not reset.
            m_repository.Reset();
        }

        private EntityT BuildEntity(CoresRepository solution)
        {
            // The name and domain type are fixed strings. The only metadata entry maps "BaselineZ
            // Version" to the version reported by the application information.
            return new EntityT
            {
                Id = m_solution.GetSolutionId().Id,
                Name = "Cores",
                DomainType = "Cores App",
                Metadata = new System.Collections.Generic.List<MetadataT> {
                    new()
                    {
                        Key = "BaselineZ Version",
                        Value = m_appInfo.Version
                    }
                },
                Processor = DomainProcessor
            };
        }
    }
}
