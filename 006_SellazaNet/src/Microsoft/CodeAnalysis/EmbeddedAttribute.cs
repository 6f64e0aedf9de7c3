/*
 * Declares an internal sealed attribute with no members in Microsoft.CodeAnalysis.
 */
namespace Microsoft.CodeAnalysis
{
    internal sealed class EmbeddedAttribute : System.Attribute
    {

    }
}
