// Own code of this project: the same check under the name InternalHelpers.Guard, as some
// quantities of this part call it.
namespace Talneto.BaselineZ.Utils.UnitSystems.InternalHelpers
{
    internal static class Guard
    {
        public static double EnsureValidNumber(double value, string paramName) =>
            UnitsNet.InternalHelpers.Guard.EnsureValidNumber(value, paramName);
    }
}
