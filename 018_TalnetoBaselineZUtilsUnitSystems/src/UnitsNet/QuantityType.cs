// Own code of this project: the quantity type enumeration that the older UnitsNet had and that
// UnitsNet 5 no longer has. The quantities of this part all report Undefined.
namespace UnitsNet
{
    /// <summary>
    /// The kind of a quantity. Only Undefined is used: quantities are told apart by their QuantityInfo.
    /// </summary>
    public enum QuantityType
    {
        Undefined = 0,
    }
}
