/*
 * Converts between enum values and their DescriptionAttribute text, falling back to the member
 * name when a member has no attribute.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace PeltaLio.Shared.Helpers
{
    public static class EnumHelper
    {
        /// <summary>
        /// Gets the description for an enum value.
        /// </summary>
        /// <param name="value">The enum value.</param>
        /// <returns>The Description</returns>
        public static string GetDescription(this Enum value)
        {
            if (value == null)
            {
                return null;
            }

            // Looks up the public field named by the value. Without a DescriptionAttribute the
            // member name is returned, so a member Pending with no description gives "Pending".
            var attribute = Attribute.GetCustomAttribute(value.GetType().GetField(value.ToString()), typeof(DescriptionAttribute)) as DescriptionAttribute;
            return attribute == null ? value.ToString() : attribute.Description;
        }

        public static T GetEnum<T>(this string description, bool canThrowNotFoundException = true)
        {
            var t = typeof(T);

            if (!t.IsEnum)
            {
                // A non-enum T is rejected before any lookup.
                throw new InvalidOperationException();
            }

            // A field with a DescriptionAttribute matches only on its description, never on its
            // name; a field without one matches on its name. Comparison is ordinal and
            // case-sensitive, and the first match found wins.
            foreach (var field in t.GetFields())
            {
                if (Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) is DescriptionAttribute attribute)
                {
                    if (attribute.Description == description)
                    {
                        return (T)field.GetValue(null);
                    }
                }
                else if (field.Name == description)
                {
                    return (T)field.GetValue(null);
                }
            }

            // When nothing matched, a member whose description is the empty string serves as the
            // catch-all.
            foreach (var field in t.GetFields())
            {
                if (Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) is DescriptionAttribute attribute && attribute.Description == string.Empty)
                {
                    return (T)field.GetValue(null);
                }
            }

            // Otherwise the method throws, or, when canThrowNotFoundException is false, returns
            // default(T), the enum's zero value.
            if (canThrowNotFoundException)
            {
                throw new ArgumentException(@"Not found.", description);
            }
            return default(T);
        }
    }
}
