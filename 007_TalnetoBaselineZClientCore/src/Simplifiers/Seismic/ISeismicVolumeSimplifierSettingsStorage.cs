/*
 * Stores SeismicVolumeSimplifierSettings against an identifiable item and reads them back by that
 * identity.
 */
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Core.Simplifiers.Seismic;

namespace Talneto.BaselineZ.Client.Core.Simplifiers.Seismic
{
	public interface ISeismicVolumeSimplifierSettingsStorage
	{
		void Add(IIdentifiable id, SeismicVolumeSimplifierSettings settings);

		SeismicVolumeSimplifierSettings Get(IIdentifiable id);
	}
}
