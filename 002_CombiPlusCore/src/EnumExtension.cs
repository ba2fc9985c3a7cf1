/*
 * Returns the text of an enum value's DescriptionAttribute, or the value's name when its field has
 * none; only the first attribute found is used.
 */
namespace CombiPlusCore;

using System;

public static class EnumExtension
{
    public static string ToDescription(this Enum value)
    {
        System.ComponentModel.DescriptionAttribute[] attributes =
            (System.ComponentModel.DescriptionAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);
        return attributes.Length == 0
                   ? value.ToString()
                   : attributes[0].Description;
    }
}
