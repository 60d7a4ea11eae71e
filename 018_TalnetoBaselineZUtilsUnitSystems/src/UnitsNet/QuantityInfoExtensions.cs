// Own code of this project: members that the older UnitsNet's QuantityInfo had and that the
// quantities of this part still read.
namespace UnitsNet
{
    internal static class QuantityInfoExtensions
    {
        extension(QuantityInfo info)
        {
            /// <summary>
            /// The quantities of this part have no quantity type of their own.
            /// </summary>
            public QuantityType QuantityType => QuantityType.Undefined;

            public BaseDimensions Dimensions => info.BaseDimensions;
        }
    }
}
