/*
 * Empty internal marker attribute that the C# compiler checks for on embedded helper types.
 */
namespace Microsoft.CodeAnalysis
{
    internal sealed class EmbeddedAttribute : global::System.Attribute
    {
    }
}
