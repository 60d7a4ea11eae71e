/*
 * Scores a unit of a quantity with an integer significance.
 */
using System;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.UnitSystems
{
    public interface IUnitSignificance
    {
        int GetSignificance(QuantityInfo quantityInfo, Enum unit);
    }
}
