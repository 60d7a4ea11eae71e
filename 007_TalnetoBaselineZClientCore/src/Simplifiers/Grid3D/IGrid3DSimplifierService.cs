/*
 * Creates a simplifier for an identified item from Grid3DSimplifierData, or gets one by identity
 * alone.
 */
using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Core.Simplifiers.Grid3D
{
	public interface IGrid3DSimplifierService
	{
		IGrid3DSimplifier InitSimplifier(IIdentifiable id, Grid3DSimplifierData data);
		IGrid3DSimplifier GetSimplifier(IIdentifiable id);
	}
}
