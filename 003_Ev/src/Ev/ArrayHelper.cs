/*
 * Add and both Remove overloads copy an object array into an ArrayList, edit the copy and return
 * it as a new array of the given element type, leaving the caller's array as it was; a null array
 * is copied as empty.
 */
using System;
using System.Collections;

/// <summary>
/// Array Helper.
/// </summary>
namespace Ev
{
    public class ArrayHelper
    {
        public ArrayHelper()
        {
        }

        /// <summary>
        /// ToArray throws InvalidCastException if an element can't be stored as type, and a value
        /// type such as typeof(int) makes the as cast return null.
        /// </summary>
        public static object[] Add(object n, object[] list, System.Type type)
        {
            ArrayList a = new ArrayList();

            if (list != null)
                foreach (object o in list)
                    a.Add(o);

            a.Add(n);
            return a.ToArray(type) as object[];
        }

        /// <summary>
        /// The result comes from BinarySearch, so it is meaningful only for a sorted array: a found
        /// index, or a negative number on a miss.
        /// </summary>
        public static int Contains(object n, object[] list)
        {
            ArrayList a = new ArrayList();

            if (list != null)
                foreach (object o in list)
                    a.Add(o);

            return a.BinarySearch(n);
        }

        public static object[] Remove(int index, object[] list, System.Type type)
        {
            ArrayList a = new ArrayList();

            if (list != null)
                foreach (object o in list)
                    a.Add(o);

            // RemoveAt throws ArgumentOutOfRangeException for any index outside 0 to Length-1,
            // including every index on a null array.
            a.RemoveAt(index);
            return a.ToArray(type) as object[];
        }

        public static object[] Remove(object n, object[] list, System.Type type)
        {
            ArrayList a = new ArrayList();

            if (list != null)
                foreach (object o in list)
                    a.Add(o);

            // Only the first element equal to n is removed; no match leaves the copy unchanged.
            a.Remove(n);
            return a.ToArray(type) as object[];
        }

        /// <summary>
        /// Removes all.
        /// </summary>
        /// <param name='list'>
        /// List.
        /// </param>
        public static void RemoveAll(object[] list)
        {
            int length = list.Length;

            for (int i = 0; i < length; ++i)
                list[i] = null;

            list = null;
        }

        /// <summary>
        /// Only shrinks: an array no longer than length comes back as the same instance, otherwise
        /// the first length elements are copied, e.g. 5 elements with length 3 keep the first 3.
        /// </summary>
        public static object[] Resize(object[] list, int length, Type type)
        {
            if (list == null)
                return null;

            int l = list.Length;
            if (l <= length)
                return list;

            ArrayList arrayList1 = new ArrayList();

            if (list != null)
            {
                for (int index = 0; index < length; index++)
                {
                    arrayList1.Add(list[index]);
                }
            }

            return arrayList1.ToArray(type) as object[];
        }
    }
}
