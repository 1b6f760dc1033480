/*
 * Adds an extension that reads any enum value as an int.
 */
using System;

public static class EnumEx
{
    public static int ToInt(this Enum value)
    {
        // Throws OverflowException when the underlying value falls outside the int range.
        return Convert.ToInt32(value);
    }
}
