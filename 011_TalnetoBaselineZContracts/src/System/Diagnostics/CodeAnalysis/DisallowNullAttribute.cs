/*
 * Declares the DisallowNull nullable-analysis attribute for fields, parameters and properties,
 * internal to this assembly.
 */
namespace System.Diagnostics.CodeAnalysis
{
    [AttributeUsage(
        AttributeTargets.Field
        | AttributeTargets.Parameter
        | AttributeTargets.Property)]
    sealed class DisallowNullAttribute : Attribute
    { }
}
