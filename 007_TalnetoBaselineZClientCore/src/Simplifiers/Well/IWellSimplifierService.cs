/*
 * Creates a well simplifier for an identified item from a name, or gets one by identity.
 */
using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Core.Simplifiers.Well
{
	public interface IWellSimplifierService
	{
		IWellSimplifier InitSimplifier(IIdentifiable id, string name);

		IWellSimplifier GetSimplifier(IIdentifiable id);
	}
}
