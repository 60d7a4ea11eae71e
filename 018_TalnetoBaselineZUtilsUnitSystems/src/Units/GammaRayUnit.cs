/*
 * Gamma ray has a single unit, GApi, beside Undefined.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum GammaRayUnit
    {
        Undefined = 0,
        GApi = 1,
    }
}
