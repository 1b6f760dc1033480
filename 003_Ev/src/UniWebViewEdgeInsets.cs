/*
 * Serializable holder for four integer edge insets with value equality. Equals compares all four
 * fields, == handles null on either side, and != negates ==.
 */
using UnityEngine;
[System.Serializable]
public class UniWebViewEdgeInsets {
    public int top;
    public int left;
    public int bottom;
    public int right;

    public UniWebViewEdgeInsets(int aTop, int aLeft, int aBottom, int aRight){
        top = aTop;
        left = aLeft;
        bottom = aBottom;
        right = aRight;
    }

    public override int GetHashCode ()
    {
        // Hashes the sum, so equal insets hash alike. Different insets with the same sum, such as
        // (1,0,0,0) and (0,1,0,0), collide but Equals still tells them apart.
        return (top + left + bottom + right).GetHashCode();
    }

    public override bool Equals (object obj)
    {
        // Requires the exact same runtime type, so a subclass instance never equals a base
        // instance.
        if (obj == null || GetType() != obj.GetType())
        {
            return false;
        }
        UniWebViewEdgeInsets objectToCompare = (UniWebViewEdgeInsets)obj;
        return top == objectToCompare.top
            && left == objectToCompare.left
                && bottom == objectToCompare.bottom
                && right == objectToCompare.right;
    }

    public static bool operator == (UniWebViewEdgeInsets inset1, UniWebViewEdgeInsets inset2)
    {
        // ReferenceEquals avoids recursing into this operator. Two nulls are equal, and null
        // versus non-null is false.
        if (ReferenceEquals(inset1, null))
            return ReferenceEquals(inset2, null);
        return inset1.Equals(inset2);
    }

    public static bool operator != (UniWebViewEdgeInsets inset1, UniWebViewEdgeInsets inset2)
    {
        return !(inset1 == inset2);
    }
}
