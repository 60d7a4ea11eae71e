/*
 * Maps enum values to and from the text of their Description attribute by reflecting over the
 * enum's fields. GetDescription reads the attribute from the field named after the value.
 * GetValueFromDescription scans the public fields and, for a field without the attribute, falls
 * back to matching its name, so the two methods are not exact inverses for undecorated members.
 */
using System.ComponentModel;
using System.Reflection;

namespace Talneto.BaselineZ.Cores.UI.Utils;

public static class EnumUtils
{
    /// <summary>
    /// Get the description of an enum
    /// </summary>
    public static string GetDescription(this Enum value)
    {
        var enumType = value.GetType();
        // Enum.GetName returns null for a value with no named member, such as a cast integer
        // outside the defined set, and this method then returns null.
        var name = Enum.GetName(enumType, value);

        if (name == null)
            return null;

        var field = enumType.GetField(name);
        if (field == null)
            return null;

        var descriptionAttribute = Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) as DescriptionAttribute;

        if (descriptionAttribute != null)
        {
            return descriptionAttribute.Description;
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Get the enum value from the description
    /// </summary>
    public static T GetValueFromDescription<T>(this string description) where T : Enum
    {
        foreach (var field in typeof(T).GetFields())
        {
            var descriptionAttribute = Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) as DescriptionAttribute;

            if (descriptionAttribute != null)
            {
                if (descriptionAttribute.Description == description)
                {
                    return (T)field.GetValue(null);
                }
            }
            else
            {
                if (field.Name == description)
                {
                    return (T)field.GetValue(null);
                }
            }
        }
        // With no match the result is default(T), the enum's zero value, which looks the same as a
        // real member whose value is zero.
        return default;
    }
}
