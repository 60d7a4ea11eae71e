/*
 * Declares the NotNull nullable-analysis attribute for fields, parameters, properties and return
 * values, internal to this assembly.
 */
namespace System.Diagnostics.CodeAnalysis
{
    [AttributeUsage(
        AttributeTargets.Field
        | AttributeTargets.Parameter
        | AttributeTargets.Property
        | AttributeTargets.ReturnValue)]
    sealed class NotNullAttribute : Attribute
    { }
}
