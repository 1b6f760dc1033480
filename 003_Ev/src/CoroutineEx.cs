/*
 * Starts coroutine methods by name through reflection and tracks each run as its own
 * Ev.CoroutineUnit component on the behaviour's GameObject. StartCoroutineEx checks its input,
 * then FindMethod and BindArguments pick a method and build its argument array. The method is
 * invoked once to get the enumerator, and a fresh unit is added to run it. Every query, stop,
 * pause and resume goes through GetUnits. GetUnits reads the units back off the GameObject, so
 * those components are the only shared state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Named coroutines on a MonoBehaviour. The method is found by name on the behaviour (any access,
/// base classes included) and called with the given arguments, as Unity's StartCoroutine(string)
/// does; each run is an Ev.CoroutineUnit on the behaviour's GameObject and counts as running until
/// its enumerator ends. complete is called when the routine ends, cancel when it is stopped.
/// </summary>
public static class CoroutineEx
{
    public static Coroutine StartCoroutineEx(this MonoBehaviour behaviour, string functionName, params object[] args)
    {
        // Only arguments are given, so both callbacks are null; with no extra arguments, params
        // supplies an empty array.
        return StartCoroutineEx(behaviour, functionName, args, null, null);
    }

    public static Coroutine StartCoroutineEx(this MonoBehaviour behaviour, string functionName, Action complete, Action cancel = null)
    {
        return StartCoroutineEx(behaviour, functionName, null, complete, cancel);
    }

    public static Coroutine StartCoroutineEx(this MonoBehaviour behaviour, string functionName, object[] args, Action complete, Action cancel = null)
    {
        if (null == behaviour)
        {
            DebugFileLogger.LogError("null == behaviour " + functionName);
            return null;
        }

        if (string.IsNullOrEmpty(functionName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(functionName)");
            return null;
        }

        // BindArguments reads args.Length, so a null array must become an empty one before the
        // search.
        if (null == args)
        {
            args = new object[0];
        }

        object[] parameters;
        MethodInfo method = FindMethod(behaviour.GetType(), functionName, args, out parameters);
        if (null == method)
        {
            DebugFileLogger.LogError("Coroutine '" + functionName + "' couldn't be started! (" + behaviour.GetType().Name + ")");
            return null;
        }

        IEnumerator routine;
        try
        {
            // Exceptions thrown inside the invoked method arrive wrapped in
            // TargetInvocationException; the inner exception is logged and no unit is created.
            routine = method.Invoke(behaviour, parameters) as IEnumerator;
        }
        catch (TargetInvocationException e)
        {
            DebugFileLogger.LogException(e.InnerException ?? e);
            return null;
        }

        // A method may declare an IEnumerator-compatible return type yet return null, which would
        // give the unit nothing to run.
        if (null == routine)
        {
            DebugFileLogger.LogError("Coroutine '" + functionName + "' returned no IEnumerator");
            return null;
        }

        // Each run gets its own unit, so two runs of the same name are counted and stopped
        // separately.
        Ev.CoroutineUnit unit = behaviour.gameObject.AddComponent<Ev.CoroutineUnit>();
        return unit.Run(behaviour, functionName, routine, complete, cancel);
    }

    public static bool IsCoroutineEx(this MonoBehaviour behaviour)
    {
        // True when at least one run of this behaviour, under any name, is still running.
        return GetCoroutineCount(behaviour) > 0;
    }

    public static bool IsCoroutineEx(this MonoBehaviour behaviour, string functionName)
    {
        return GetCoroutineCount(behaviour, functionName) > 0;
    }

    /// <summary>
    /// Counts the routines of this behaviour that are still running.
    /// </summary>
    public static int GetCoroutineCount(this MonoBehaviour behaviour)
    {
        return GetUnits(behaviour, null).Count;
    }

    public static int GetCoroutineCount(this MonoBehaviour behaviour, string functionName)
    {
        return GetUnits(behaviour, functionName).Count;
    }

    /// <summary>
    /// True when exactly count routines of this behaviour are running.
    /// </summary>
    public static bool IsCoroutineCount(this MonoBehaviour behaviour, int count)
    {
        return GetCoroutineCount(behaviour) == count;
    }

    /// <summary>
    /// Stops every running routine of that name.
    /// </summary>
    public static void StopCoroutineEx(this MonoBehaviour behaviour, string functionName)
    {
        // GetUnits returns a new list built before the loop, so stopping units cannot change the
        // collection being enumerated.
        foreach (Ev.CoroutineUnit unit in GetUnits(behaviour, functionName))
        {
            unit.Stop();
        }
    }

    public static void StopAllCoroutineEx(this MonoBehaviour behaviour)
    {
        foreach (Ev.CoroutineUnit unit in GetUnits(behaviour, null))
        {
            unit.Stop();
        }
    }

    /// <summary>
    /// A paused routine stands still, waits included, until ResumeCoroutineEx.
    /// </summary>
    public static void PauseCoroutineEx(this MonoBehaviour behaviour, string functionName)
    {
        foreach (Ev.CoroutineUnit unit in GetUnits(behaviour, functionName))
        {
            unit.Pause();
        }
    }

    public static void ResumeCoroutineEx(this MonoBehaviour behaviour, string functionName)
    {
        foreach (Ev.CoroutineUnit unit in GetUnits(behaviour, functionName))
        {
            unit.Resume();
        }
    }

    /// <summary>
    /// A null functionName matches every name. A null behaviour gives an empty list, so every query
    /// then returns 0 or false and every stop, pause or resume does nothing.
    /// </summary>
    private static List<Ev.CoroutineUnit> GetUnits(MonoBehaviour behaviour, string functionName)
    {
        List<Ev.CoroutineUnit> result = new List<Ev.CoroutineUnit>();
        if (null == behaviour)
        {
            return result;
        }

        foreach (Ev.CoroutineUnit unit in behaviour.gameObject.GetComponents<Ev.CoroutineUnit>())
        {
            // Units on the same GameObject that belong to another behaviour are skipped, so
            // behaviours sharing an object never see each other's runs.
            if (null == unit || false == unit.isRunning || unit.owner != behaviour)
            {
                continue;
            }
            if (null != functionName && unit.functionName != functionName)
            {
                continue;
            }
            result.Add(unit);
        }
        return result;
    }

    /// <summary>
    /// The most derived coroutine method (returning IEnumerator) of that name that takes the
    /// arguments; parameters left over take their default values.
    /// </summary>
    private static MethodInfo FindMethod(Type type, string functionName, object[] args, out object[] parameters)
    {
        parameters = null;
        // The walk goes from the concrete type toward the base types, and DeclaredOnly limits each
        // pass to that level's own methods. A match on a derived type therefore wins over one on a
        // base type. Among overloads on one type, the first one that binds wins, and reflection
        // defines no order for them.
        for (Type t = type; null != t; t = t.BaseType)
        {
            foreach (MethodInfo method in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                // Generic definitions are skipped because they cannot be invoked without type
                // arguments. Any return type assignable to IEnumerator passes, IEnumerator<T>
                // included.
                if (method.Name != functionName || method.IsGenericMethodDefinition || false == typeof(IEnumerator).IsAssignableFrom(method.ReturnType))
                {
                    continue;
                }
                parameters = BindArguments(method.GetParameters(), args);
                if (null != parameters)
                {
                    return method;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Returns null when the arguments do not fit this parameter list, which sends FindMethod on to
    /// the next candidate.
    /// </summary>
    private static object[] BindArguments(ParameterInfo[] infos, object[] args)
    {
        // Extra arguments can never bind. For example, two arguments against a one-parameter
        // method fail at once.
        if (args.Length > infos.Length)
        {
            return null;
        }

        object[] parameters = new object[infos.Length];
        for (int i = 0; i < infos.Length; i++)
        {
            Type type = infos[i].ParameterType;
            if (i < args.Length)
            {
                object arg = args[i];
                if (null == arg)
                {
                    // Null for a non-nullable value type becomes that type's default; for example,
                    // null for an int parameter passes 0.
                    if (type.IsValueType && null == Nullable.GetUnderlyingType(type))
                    {
                        arg = Activator.CreateInstance(type);
                    }
                }
                else if (false == type.IsInstanceOfType(arg))
                {
                    if (type.IsEnum && arg.GetType().IsPrimitive)
                    {
                        // A primitive given for an enum parameter is wrapped as that enum; for
                        // example, int 2 becomes the member whose value is 2.
                        arg = Enum.ToObject(type, arg);
                    }
                    else if (type.IsPrimitive && arg.GetType().IsPrimitive)
                    {
                        // Primitives are converted between types, for example int 3 to float 3f.
                        // Convert.ChangeType throws OverflowException when the value does not fit,
                        // for example int 300 to byte, and that exception leaves StartCoroutineEx
                        // uncaught.
                        arg = Convert.ChangeType(arg, type);
                    }
                    else
                    {
                        // Any other type mismatch, such as a string for an int parameter, rejects
                        // this overload.
                        return null;
                    }
                }
                parameters[i] = arg;
            }
            else if (infos[i].HasDefaultValue)
            {
                parameters[i] = infos[i].DefaultValue;
            }
            else
            {
                // Parameters with no argument and no declared default still get default(T) or
                // null. For example, Foo(int a, string b) started with { 5 } receives (5, null).
                parameters[i] = type.IsValueType ? Activator.CreateInstance(type) : null;
            }
        }
        return parameters;
    }
}
