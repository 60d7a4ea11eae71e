/*
 * Declares an internal sealed marker attribute usable on any target, excluded from coverage.
 */
using System.Diagnostics.CodeAnalysis;

namespace Microsoft.CodeAnalysis;

[ExcludeFromCodeCoverage]
[AttributeUsage(AttributeTargets.All)]
internal sealed class EmbeddedAttribute : Attribute;
