/*
 * A named unit system that picks one unit, as an Enum, for each quantity.
 */
using System;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.UnitSystems
{
    public interface IUnitSystem
    {
        string Name { get; }
        Enum GetUnit(QuantityInfo quantity);
    }

}
