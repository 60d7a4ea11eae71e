namespace UnitsNet
{
    /// <inheritdoc />
    public delegate IQuantity ConversionFunction(IQuantity inputValue);

    /// <inheritdoc />
    public delegate TQuantity ConversionFunction<TQuantity>(TQuantity inputValue)
        where TQuantity : IQuantity;
}
