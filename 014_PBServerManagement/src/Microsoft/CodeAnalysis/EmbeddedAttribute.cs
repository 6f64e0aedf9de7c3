/*
 * Declares an empty, sealed attribute type that carries no data of its own.
 */
namespace Microsoft.CodeAnalysis;

internal sealed class EmbeddedAttribute : System.Attribute
{
}
