using System;
using System.Collections.Generic;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.UnitSystems
{
    public partial class JewelUnitSystems
    {
        /// <summary>
        /// A named unit system that gives, for each quantity it lists, the unit to show it in.
        /// </summary>
        public sealed class UnitSystem : IUnitSystem
        {
            private readonly Dictionary<QuantityInfo, Enum> m_units;

            public UnitSystem(string name, Dictionary<QuantityInfo, Enum> units)
            {
                Name = name;
                m_units = units;
            }

            public string Name { get; }

            /// <summary>
            /// The unit of the quantity in this system, or null for a quantity the system does not list.
            /// </summary>
            public Enum GetUnit(QuantityInfo quantity)
            {
                return quantity != null && m_units.TryGetValue(quantity, out var unit) ? unit : null;
            }

            public override string ToString() => Name;
        }
    }
}
