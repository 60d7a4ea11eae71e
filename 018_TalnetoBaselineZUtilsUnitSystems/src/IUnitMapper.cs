/*
 * Resolves a unit name to an Enum value within a given UnitsNet quantity.
 */
using System;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.UnitSystems
{
    public interface IUnitMapper
    {
        Enum FindUnit(string name, QuantityInfo quantity);
    }
}
