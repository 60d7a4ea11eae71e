/*
 * Stores SurfaceSimplifierSettings against an identifiable item and reads them back by that
 * identity.
 */
using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Core.Simplifiers.Surface
{
	public interface ISurfaceSimplifierSettingsStorage
	{
		void Add(IIdentifiable id, SurfaceSimplifierSettings settings);
		SurfaceSimplifierSettings Get(IIdentifiable id);
	}
}
