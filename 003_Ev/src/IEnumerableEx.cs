using System;
using System.Collections.Generic;

public static class IEnumerableEx
{
    public static void Each<T>(this IEnumerable<T> source, Action<T> action)
    {
        foreach (T item in source)
        {
            action(item);
        }
    }

    /// <summary>
    /// The index of the first element that matches, or -1.
    /// </summary>
    public static int FindIndex<T>(this IEnumerable<T> source, Func<T, bool> predicate)
    {
        int index = 0;
        foreach (T item in source)
        {
            if (predicate(item))
            {
                return index;
            }
            index++;
        }
        return -1;
    }

    /// <summary>
    /// The first element with the largest key; default(T) for an empty sequence.
    /// </summary>
    public static T MaxBy<T, TKey>(this IEnumerable<T> source, Func<T, TKey> selector)
    {
        Comparer<TKey> comparer = Comparer<TKey>.Default;
        T result = default(T);
        TKey maxKey = default(TKey);
        bool first = true;
        foreach (T item in source)
        {
            TKey key = selector(item);
            if (first || comparer.Compare(key, maxKey) > 0)
            {
                result = item;
                maxKey = key;
                first = false;
            }
        }
        return result;
    }

    /// <summary>
    /// An element picked with UnityEngine.Random; default(T) for an empty sequence.
    /// </summary>
    public static T RandomElement<T>(this IEnumerable<T> source)
    {
        List<T> list = new List<T>(source);
        if (0 == list.Count)
        {
            return default(T);
        }
        return list[UnityEngine.Random.Range(0, list.Count)];
    }
}
