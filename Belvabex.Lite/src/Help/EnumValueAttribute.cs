/*
 * Maps a string back to an enum member, matching ACBrLib's EnumValueAttribute text when a field
 * carries one and the field name otherwise.
 */
using System.Reflection;

namespace Belvabex.Lite.Help
{
    public class EnumValueAttribute : Attribute
    {
        public string Value { get; }

        public EnumValueAttribute(string value)
        {
            Value = value;
        }
    }

    public static class EnumExtensions
    {
        public static T GetEnumValue<T>(this string value) where T : struct, Enum
        {
            foreach (FieldInfo field in typeof(T).GetFields())
            {
                // A field with the attribute is matched only by its attribute text, never by its
                // name.
                if (Attribute.GetCustomAttribute(field, typeof(ACBrLib.Core.EnumValueAttribute)) is ACBrLib.Core.EnumValueAttribute attribute)
                {
                    if (attribute.Value == value)
                    {
                        return (T)field.GetValue(null)!;
                    }
                }
                else if (field.Name == value)
                {
                    return (T)field.GetValue(null)!;
                }
            }

            // No match throws ArgumentException rather than returning a default.
            throw new ArgumentException($"No enum member found with the specified value: {value}");
        }
    }
}
