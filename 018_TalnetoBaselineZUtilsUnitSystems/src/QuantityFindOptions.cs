namespace Talneto.BaselineZ.Utils.UnitSystems
{
    /// <summary>
    /// Options of <see cref="IQuantityMapper.FindQuantity"/>.
    /// </summary>
    public class QuantityFindOptions
    {
        public static readonly QuantityFindOptions Default = new QuantityFindOptions();

        /// <summary>
        /// When the exact code is not found, look again ignoring case.
        /// </summary>
        public bool IgnoreCase { get; set; }
    }
}
