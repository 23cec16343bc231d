// Stand-in for ACBrLib.Core's EnumValueAttribute: the text ACBr writes for an enum member in its INI/XML layouts,
// which Belvabex Lite (Help/EnumValueAttribute.cs) reads back to find the member.
namespace ACBrLib.Core
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class EnumValueAttribute : Attribute
    {
        public EnumValueAttribute(string value) => Value = value;

        public string Value { get; }
    }
}
