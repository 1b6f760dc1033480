/*
 * Extension methods that compare a float, int, short, long or double with a right-hand value using
 * the operator chosen by a CompareTypes value, so the kind of comparison can be held as data. Each
 * overload handles the same five cases and returns false for any other enum value.
 */
using UnityEngine;

/// <summary>
/// 사용법 : if(i.CompareEx(CompareTypes.Equal, 0))
/// </summary>
public static class CompareExs
{
    public static bool CompareEx(this float f, CompareTypes t, float rhs)
    {
        switch (t)
        {
            // Less, LessEqual, Greater and GreaterEqual all return false when either operand is
            // NaN.
            case CompareTypes.Less:
                return f < rhs;
            case CompareTypes.LessEqual:
                return f <= rhs;
            case CompareTypes.Equal:
                // Mathf.Approximately tolerates small rounding differences relative to the
                // magnitude of the operands.
                return Mathf.Approximately(f, rhs);
            case CompareTypes.Greater:
                return f > rhs;
            case CompareTypes.GreaterEqual:
                return f >= rhs;
            default:
                break;
        }
        return false;
    }

    public static bool CompareEx(this int i, CompareTypes t, int rhs)
    {
        switch (t)
        {
            case CompareTypes.Less:
                return i < rhs;
            case CompareTypes.LessEqual:
                return i <= rhs;
            case CompareTypes.Equal:
                return i == rhs;
            case CompareTypes.Greater:
                return i > rhs;
            case CompareTypes.GreaterEqual:
                return i >= rhs;
            default:
                break;
        }
        return false;
    }

    /// <summary>
    /// Both shorts are promoted to int before comparing, so results match the int overload for the
    /// same values.
    /// </summary>
    public static bool CompareEx(this short s, CompareTypes t, short rhs)
    {
        switch (t)
        {
            case CompareTypes.Less:
                return s < rhs;
            case CompareTypes.LessEqual:
                return s <= rhs;
            case CompareTypes.Equal:
                return s == rhs;
            case CompareTypes.Greater:
                return s > rhs;
            case CompareTypes.GreaterEqual:
                return s >= rhs;
            default:
                break;
        }
        return false;
    }

    public static bool CompareEx(this long l, CompareTypes t, long rhs)
    {
        switch (t)
        {
            case CompareTypes.Less:
                return l < rhs;
            case CompareTypes.LessEqual:
                return l <= rhs;
            case CompareTypes.Equal:
                return l == rhs;
            case CompareTypes.Greater:
                return l > rhs;
            case CompareTypes.GreaterEqual:
                return l >= rhs;
            default:
                break;
        }
        return false;
    }

    /// <summary>
    /// Equal here is exact ==, unlike the float overload, so (0.1 +
    /// 0.2).CompareEx(CompareTypes.Equal, 0.3) is false because the sum is 0.30000000000000004.
    /// </summary>
    public static bool CompareEx(this double d, CompareTypes t, double rhs)
    {
        switch (t)
        {
            case CompareTypes.Less:
                return d < rhs;
            case CompareTypes.LessEqual:
                return d <= rhs;
            case CompareTypes.Equal:
                return d == rhs;
            case CompareTypes.Greater:
                return d > rhs;
            case CompareTypes.GreaterEqual:
                return d >= rhs;
            default:
                break;
        }

        return false;
    }
}
