// Own code of this project: the two-argument UnitInfo that the quantities of this part build,
// which the older UnitsNet had. It hands on to UnitsNet 5's UnitInfo, naming the unit after its
// enum member.
using System;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.UnitSystems
{
    internal class UnitInfo<TUnit> : UnitsNet.UnitInfo<TUnit>
        where TUnit : struct, Enum
    {
        public UnitInfo(TUnit value, BaseUnits baseUnits)
            : base(value, value.ToString(), baseUnits)
        {
        }
    }
}
