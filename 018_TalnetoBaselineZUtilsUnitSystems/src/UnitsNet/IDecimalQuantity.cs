namespace UnitsNet
{
    /// <summary>
    ///     IQuantity exposes `decimal` value as a property.
    ///     Useful in generic scenarios where a decimal value is required, such as converting between quantities.
    /// </summary>
    public interface IDecimalQuantity
    {
        /// <summary>
        ///     The value of the quantity converted to decimal type
        /// </summary>
        decimal Value { get; }
    }
}
