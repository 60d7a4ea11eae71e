/*
 * Wraps a RESQML store as a single blob object. The store is first registered in the context data,
 * then turned into an entity that describes the EPC file, built at once and yielded.
 */
using System.Collections.Generic;
using System.IO;
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Client.Infrastructure.Application;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Readers;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Processing
{
    public class SolutionProcessor : ProcessorBase<ResqmlStoreV201>
    {
        private readonly IApplicationInformation m_appInfo;

        public SolutionProcessor(IApplicationInformation appInfo)
        {
            m_appInfo = appInfo;
        }

        protected override IEnumerable<IRepositoryObjectBuilder> Process(ResqmlStoreV201 solution, IProcessingContext context)
        {
            // BuildEntity is passed as the transform, so the entity is made from the same store
            // instance that was added to the context data.
            var transform = context.Data.Add(solution).Transform(BuildEntity);

            yield return transform.AsBlob("resqml file").BuildImmediately();
        }

        private EntityT BuildEntity(ResqmlStoreV201 solution)
        {
            // The Id keeps the full EPC path, while the Name keeps only the file part, so
            // "dir/model.epc" is shown as "model.epc".
            var name = Path.GetFileName(solution.EpcFilePath);

            return new EntityT
            {
                Id = solution.EpcFilePath,
                Name = name,
                DomainType = "RESQML File",
                Metadata =
                [
                    new MetadataT
                    {
                        // The metadata records the version reported by the injected application
                        // information when the entity is built.
                        Key = "BaselineZ Version",
                        Value = m_appInfo.Version
                    }
                ],
                Processor = ProcessorType.Resqml
            };
        }
    }
}
