using UnitsNet;

namespace Talneto.BaselineZ.Utils.UnitSystems
{
    /// <summary>
    /// A catalogue entry of a quantity mapper: the quantity's code, its display name and its quantity.
    /// </summary>
    public sealed class MappedQuantity
    {
        public MappedQuantity(string abbreviation, string name, QuantityInfo quantity)
        {
            Abbreviation = abbreviation;
            Name = name;
            Quantity = quantity;
        }

        public string Abbreviation { get; }
        public string Name { get; }
        public QuantityInfo Quantity { get; }
    }
}
