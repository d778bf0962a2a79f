// Part of the stand-in for the Outlook application object. The interop interfaces compiled in from
// app/Microsoft carry [TypeIdentifier], which would make every referencing project treat them as
// embedded interop types and look for a primary interop assembly that does not exist here. This
// attribute takes their place inside this project only (a source type wins over the framework's),
// and its constructor signature differs from the framework's, so the interfaces stay plain types.
namespace System.Runtime.InteropServices
{
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Enum | AttributeTargets.Struct | AttributeTargets.Delegate, Inherited = false)]
    internal sealed class TypeIdentifierAttribute : Attribute
    {
        public TypeIdentifierAttribute(params string[] scopeAndIdentifier) { }
    }
}
