/*
 * Stores Grid3DSimplifierSettings against an identifiable item and reads them back by the same
 * identity.
 */
using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Core.Simplifiers.Grid3D
{
	public interface IGrid3DSimplifierSettingsStorage
	{
		void Add(IIdentifiable id, Grid3DSimplifierSettings settings);
		Grid3DSimplifierSettings Get(IIdentifiable id);
	}
}
