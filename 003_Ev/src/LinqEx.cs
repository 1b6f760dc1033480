/*
 * Provides LINQ-style extension methods that each make one foreach pass over a sequence, sending
 * every element through a caller-supplied selector or predicate. No intermediate collections are
 * built. On an empty source, Max, Min, Sum and the OrDefault methods return default values, while
 * Average divides by a zero count. Only FirstOrDefault and LastOrDefault check their arguments for
 * null, and they throw a plain System.Exception when one is null.
 */
using System;
using System.Collections.Generic;


public static class LinqEx
{
    /// <summary>
    /// selector로 전달된 기준 값 중 가장 큰 값을 고름.
    /// </summary>
    /// <typeparam name="TSource">input 타입</typeparam>
    /// <typeparam name="TCompare">비교할 타입(Int, float 등 숫자)</typeparam>
    /// <param name="selector">input에서 output으로 변경되는 식, input형태 그대로 output으로 보낼 수도 있다. </param>
    public static TCompare Max<TSource,TCompare>(this IEnumerable<TSource> source, Func<TSource, TCompare> selector) where TCompare : IComparable<TCompare>
    {
        // hasMax lets the first element win unconditionally, so a sequence like -3, -1 yields -1
        // rather than the starting default of 0.
        bool hasMax = false;

        TCompare maxCompare = default(TCompare);

        foreach (var item in source)
        {
            TCompare compare = selector(item);
            // The comparison is strictly greater, so on ties the earliest element's value is kept;
            // an empty source skips the loop and returns default(TCompare), e.g. 0 for int.
            if( !hasMax || compare.CompareTo(maxCompare) > 0 )
            {
                maxCompare = compare;
                hasMax = true;
            }
        }
        return maxCompare;
    }

    /// <summary>
    /// selector로 전달된 기준 값 중 가장 작은 값을 고름.
    /// </summary>
    /// <typeparam name="TSource">input 타입</typeparam>
    /// <typeparam name="TCompare">비교할 타입(Int, float 등 숫자)</typeparam>
    /// <param name="selector">input에서 output으로 변경되는 식, input형태 그대로 output으로 보낼 수도 있다. </param>
    public static TCompare Min<TSource, TCompare>(this IEnumerable<TSource> source, Func<TSource, TCompare> selector) where TCompare : IComparable<TCompare>
    {
        bool hasMin = false;
        TCompare minCompare = default(TCompare);

        foreach (var item in source)
        {
            TCompare compare = selector(item);
            // This mirrors Max: strict less-than keeps the first of equal minima, and an empty
            // source returns default(TCompare).
            if (!hasMin || compare.CompareTo(minCompare) < 0)
            {
                minCompare = compare;
                hasMin = true;
            }
        }
        return minCompare;
    }

    //IEnumerable to float
    public static float Average<TSource>(this IEnumerable<TSource> source, Func<TSource, float> selector)
    {
        float average = default(float);

        float totalSum = default(float);
        int iCount = 0;
        foreach (var item in source)
        {
            totalSum += selector(item);
            ++iCount;
        }
        // With no elements iCount is 0, and 0f / 0f yields NaN rather than an exception; values 1,
        // 2 and 4 give 7 / 3 ≈ 2.333.
        average = totalSum / (float)iCount;

        return average;
    }

    //IEnumerable to double
    public static double Average<TSource>(this IEnumerable<TSource> source, Func<TSource, double> selector)
    {
        double average = default(double);

        double totalSum = default(double);
        int iCount = 0;
        foreach (var item in source)
        {
            totalSum += selector(item);
            ++iCount;
        }
        // As in the float overload, an empty source gives 0.0 / 0.0, which is NaN.
        average = totalSum / (double)iCount;

        return average;
    }

    //1. IEnumerable to Int
    public static int Sum<TSource>(this IEnumerable<TSource> source, Func<TSource, int> selector)
    {
        int iSum = 0;
        foreach (var item in source)
        {
            // This runs in the default unchecked context, so a sum past int.MaxValue wraps to a
            // negative number instead of throwing.
            iSum += selector(item);
        }

        return iSum;
    }


    //2. IEnumerable to float
    public static float Sum<TSource>(this IEnumerable<TSource> source, Func<TSource, float> selector)
    {
        float fSum = 0.0f;
        foreach (var item in source)
        {
            fSum += selector(item);
        }

        return fSum;
    }

    //3. IEnumerable to double
    public static double Sum<TSource>(this IEnumerable<TSource> source, Func<TSource, double> selector)
    {
        double dSum = 0;
        foreach (var item in source)
        {
            dSum += selector(item);
        }

        return dSum;
    }

    public static bool Any<TSource>(this IEnumerable<TSource> coll, Func<TSource, bool> predicate)
    {
        foreach(var item in coll)
        {
            // Stops at the first match, and an empty collection returns false; unlike
            // FirstOrDefault, this method does no null argument checks.
            if (predicate(item))
                return true;
        }

        return false;
    }

    public static TSource FirstOrDefault<TSource>(this IEnumerable<TSource> source)
    {
        if ( null == source ) { throw new System.Exception("source is null"); }

        // Returns on the first iteration, so at most one element is enumerated; an empty source
        // falls through to default.
        foreach( TSource item in source )
        {
            return item;
        }

        return default(TSource);
    }

    public static TSource FirstOrDefault<TSource>(this IEnumerable<TSource> source, Func<TSource, bool> predicate)
    {
        if (null == source) { throw new System.Exception("source is null"); }
        if (null == predicate) { throw new System.Exception("predicate is null"); }

        foreach (TSource element in source)
        {
            if ( predicate(element) )
            {
                return element;
            }
        }

        return default(TSource);
    }

    public static TSource LastOrDefault<TSource>(this IEnumerable<TSource> source)
    {
        if (null == source) { throw new System.Exception("source is null"); }

        TSource returns = default(TSource);
        // Walks the whole sequence and overwrites returns each time, so the final element wins; an
        // empty source leaves default(TSource).
        foreach (TSource item in source)
        {
            returns = item;
        }

        return returns;
    }

    public static TSource LastOrDefault<TSource>(this IEnumerable<TSource> source, System.Func<TSource, bool> predicate)
    {
        if (null == source) { throw new System.Exception("source is null"); }
        if (null == predicate) { throw new System.Exception("predicate is null"); }

        TSource returns = default(TSource);
        foreach (TSource item in source)
        {
            // Keeps the last element that satisfies predicate; if none match, default(TSource) is
            // returned, which for value types cannot be told apart from a matching default value.
            if ( predicate(item) )
            {
                returns = item;
            }
        }

        return returns;
    }
}
