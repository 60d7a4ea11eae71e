/*
 * Exposes a well simplifier set up from a name, with Easting, Northing and Dfe values, a settable
 * station list and two trajectory forms.
 */
using Talneto.BaselineZ.Data.Geometry;

namespace Talneto.BaselineZ.Client.Core.Simplifiers.Well
{
	public interface IWellSimplifier
	{
		void Init(string name);

		double Easting { get; }

		double Northing { get; }

		double Dfe { get; }

		List<StationT> Stations { get; set; }

		List<double3T> GetTrajectoryFromXYZ();

		List<StationT> GetTrajectoryFromMd();
	}
}
