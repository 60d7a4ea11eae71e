/*
 * Declares how a quantity is looked up by name with find options, and exposes the set of
 * quantities that have been mapped.
 */
using System.Collections.Generic;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.UnitSystems
{
    public interface IQuantityMapper
    {
        QuantityInfo FindQuantity(string name, QuantityFindOptions findOptions);

        IEnumerable<MappedQuantity> MappedQuantities { get; }
    }
}
