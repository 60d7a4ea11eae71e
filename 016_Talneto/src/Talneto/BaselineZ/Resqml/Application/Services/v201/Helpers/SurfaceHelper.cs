/*
 * Reads the element indices of each patch of a subrepresentation, and passes the property lookup
 * for it to the firp helper.
 */
namespace Talneto.BaselineZ.Resqml.Application.Services.v201.Helpers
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
        /// Keys the result by the parsed PatchIndex. Patches without element indices are skipped,
        /// only the first indices entry of each patch is read, and a repeated patch index replaces
        /// the earlier array. The arrays keep the element type of their dataset.
        /// </summary>
        public Dictionary<uint, Array> GetIndices(resqml.v201.obj_SubRepresentation subRepresentation)
        {
            var dictionary = new Dictionary<uint, Array>();
            foreach (var item in subRepresentation.SubRepresentationPatch)
            {
                if (item.ElementIndices.Length == 0) continue;
                var elementIndices = item.ElementIndices[0];
                var indices = m_valuesHelper.ReadDataSet(elementIndices.Indices).Data;
                dictionary[uint.Parse(item.PatchIndex)] = indices;
            }
            return dictionary;
        }

        public IEnumerable<resqml.v201.AbstractValuesProperty> GetProperties(resqml.v201.obj_SubRepresentation subRepresentation)
        {
            return m_firpHelper.GetProperties(subRepresentation);
        }
    }
}
