/*
 * Reads the element indices of a subrepresentation, keyed by patch index, and hands property
 * lookup for it to the firp helper. Index arrays come straight from the values helper's dataset
 * reader, so their element type and shape follow the stored data.
 */
using System;
using System.Collections.Generic;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Readers;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers
{
    internal class SurfaceHelper : ISurfaceHelper
    {
        private readonly IValuesHelper m_valuesHelper;
        private readonly IFirpHelper m_firpHelper;

        public SurfaceHelper(IValuesHelper valuesHelper, IFirpHelper firpHelper)
        {
            m_valuesHelper = valuesHelper;
            m_firpHelper = firpHelper;
        }

        /// <summary>
        /// Patches without element indices are skipped, and only the first ElementIndices entry of
        /// each patch is read. uint.Parse throws on a non-numeric patch index. A repeated index
        /// overwrites the earlier entry, because the indexer assigns rather than adds.
        /// </summary>
        public Dictionary<uint, Array> GetIndices(resqml.v201.obj_SubRepresentation subRepresentation)
        {
            Dictionary<uint, Array> result = new Dictionary<uint, Array>();
            foreach (resqml.v201.SubRepresentationPatch patch in subRepresentation.SubRepresentationPatch)
            {
                if(patch.ElementIndices.Length == 0)
                {
                    continue;
                }

                resqml.v201.ElementIndices elementIndices = patch.ElementIndices[0];
                Array arr = m_valuesHelper.ReadDataSet(elementIndices.Indices).Data;
                result[uint.Parse(patch.PatchIndex)] = arr;
            }

            return result;
        }

        public IEnumerable<resqml.v201.AbstractValuesProperty> GetProperties(resqml.v201.obj_SubRepresentation subRepresentation)
        {
            return m_firpHelper.GetProperties(subRepresentation);
        }
    }
}
