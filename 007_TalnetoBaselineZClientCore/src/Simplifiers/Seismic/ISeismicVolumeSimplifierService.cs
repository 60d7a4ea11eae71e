/*
 * Creates a seismic volume simplifier for an identified item from SeismicSimplifierData.
 */
using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Core.Simplifiers.Seismic
{
	public interface ISeismicVolumeSimplifierService
	{
		ISeismicVolumeSimplifier InitSimplifier(IIdentifiable id, SeismicSimplifierData data);
	}
}
