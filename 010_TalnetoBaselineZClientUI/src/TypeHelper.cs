namespace Talneto.BaselineZ.Client.UI;

internal static class TypeHelper
{
    /// <summary>
    /// The first interface of T that closes the open generic interface; null when T has none.
    /// </summary>
    public static Type? GetGenericInterface<T>(Type openGeneric)
        => typeof(T).GetInterfaces().FirstOrDefault(x => x.IsGenericType && x.GetGenericTypeDefinition() == openGeneric);
}
