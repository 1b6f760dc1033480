/*
 * Resolves a type from its name string and converts strings to values of a given type.
 */
using UnityEngine;
using System;
using System.Reflection;

public static class StringEx
{
    public static Type GetTypeEx(this string str)
    {
        Type type = Type.GetType(str);
        if (type != null)
            return type;

        // The text before the first dot is tried as an assembly name, so "UnityEngine.Transform"
        // loads the UnityEngine assembly.
        if (str.Contains("."))
        {
            string assemblyName = str.Substring(0, str.IndexOf('.'));
            // Assembly.Load throws when that assembly can't be found, so a failed load is caught
            // and the search goes on through the referenced assemblies.
            Assembly assembly = null;
            try
            {
                assembly = Assembly.Load(assemblyName);
            }
            catch (Exception)
            {
            }
            if (assembly != null)
            {
                type = assembly.GetType(str);
                if (type != null)
                    return type;
            }
        }

        // As a last resort, each assembly referenced by the running one is loaded and searched;
        // null is returned when none has the type.
        Assembly curAssembly = Assembly.GetExecutingAssembly();
        AssemblyName[] referencedAssemblies = curAssembly.GetReferencedAssemblies();

        foreach (AssemblyName assemblyName in referencedAssemblies)
        {
            Assembly assembly = Assembly.Load(assemblyName);
            if (assembly != null)
            {
                type = assembly.GetType(str);
                if (type != null)
                    return type;
            }
        }

        return null;
    }

    public static object ToObject(this string str, Type targetType)
    {
        if (targetType.IsEnum)
        {
            // Enum names are parsed outside the try block, so an unknown name throws instead of
            // returning null.
            return Enum.Parse(targetType, str);
        }

        try
        {
            // "3" with typeof(int) gives 3, while "abc" with typeof(int) fails conversion and
            // gives null.
            return Convert.ChangeType(str, targetType);
        }
        catch
        {
            return null;
        }
    }
}
