/*
 * Declares the DoesNotReturn nullable-analysis attribute for methods; overriding methods do not
 * inherit it.
 */
namespace System.Diagnostics.CodeAnalysis
{
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    sealed class DoesNotReturnAttribute : Attribute
    { }
}
