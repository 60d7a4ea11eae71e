/*
 * Resolves a jewel unit name to a UnitsNet unit for a given quantity through a static two-level
 * lookup built once; every miss returns null rather than throwing.
 */
using System.Collections.Generic;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.UnitSystems
{
  public partial class JewelUnitMapper : IUnitMapper
  {
    private static readonly IReadOnlyDictionary<QuantityInfo, Dictionary<string, System.Enum>>
      _unitByJewelUnitNameByQuantity = CreateUnitLookup();

    public System.Enum FindUnit(string abbreviation, QuantityInfo quantity)
    {
      // A null quantity returns null here, before the dictionary lookup, which cannot take a null
      // key.
      if (quantity == null)
        return null;

      if (!_unitByJewelUnitNameByQuantity.TryGetValue(quantity, out var unitsByJewelUnitName))
        return null;

      if (!unitsByJewelUnitName.TryGetValue(abbreviation, out var match))
        return null;

      return match;
    }
  }
}
