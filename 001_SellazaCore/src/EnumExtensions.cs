using System;
using System.ComponentModel;
using System.Reflection;

namespace Sellaza.Core
{
    /// <summary>
    /// Maps enum members to the display texts in their Description attributes and back. A member
    /// without a Description shows its own name.
    /// </summary>
    public static class EnumExtensions
    {
        public static string GetDescriptionFromEnumValue(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            return field?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? value.ToString();
        }

        /// <summary>
        /// A text that names no member (or null) gives the enum's default value.
        /// </summary>
        public static T GetEnumValueFromDescription<T>(this string description) where T : struct, Enum
        {
            foreach (var field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                var text = field.GetCustomAttribute<DescriptionAttribute>()?.Description ?? field.Name;
                if (text == description)
                {
                    return (T)field.GetValue(null);
                }
            }

            return default;
        }
    }
}
