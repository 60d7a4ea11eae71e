/*
 * Creates a surface simplifier for an identified item from SurfaceSimplifierData, or gets one by
 * identity.
 */
using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Core.Simplifiers.Surface
{
	public interface ISurfaceSimplifierService
	{
		ISurfaceSimplifier InitSimplifier(IIdentifiable id, SurfaceSimplifierData data);

		ISurfaceSimplifier GetSimplifier(IIdentifiable id);
	}
}
