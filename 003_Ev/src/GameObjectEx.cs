using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// The GameObject forms of the TransformEx helpers, and hierarchy names: a full name is "/" and
/// the names from the scene root down, e.g. "/GUIMgr/ingame/btn_ok".
/// </summary>
public static class GameObjectEx
{
    public static string GetFullName(this GameObject go)
    {
        if (null == go)
        {
            return string.Empty;
        }

        string fullName = "/" + go.name;
        for (Transform parent = go.transform.parent; null != parent; parent = parent.parent)
        {
            fullName = "/" + parent.name + fullName;
        }
        return fullName;
    }

    /// <summary>
    /// Finds by a path that starts with root's own name ("ingame/grp/btn" under root "ingame");
    /// a path without it is taken as relative to root.
    /// </summary>
    public static GameObject GetGameObjectByFullName(this GameObject root, string fullName)
    {
        if (null == root || string.IsNullOrEmpty(fullName))
        {
            return null;
        }

        if (fullName == root.name)
        {
            return root;
        }

        string path = fullName.StartsWith(root.name + "/") ? fullName.Substring(root.name.Length + 1) : fullName;
        Transform found = root.transform.Find(path);
        return (null == found) ? null : found.gameObject;
    }

    /// <summary>
    /// The component of that type on the object, added when it has none.
    /// </summary>
    public static Component EnsureComponent(this GameObject go, Type type)
    {
        Component component = go.GetComponent(type);
        if (null == component)
        {
            component = go.AddComponent(type);
        }
        return component;
    }

    /// <summary>
    /// Destroys every component of that type on the object (Destroy, so at the end of the frame).
    /// </summary>
    public static void RemoveComponent(this GameObject go, Type type)
    {
        foreach (Component component in go.GetComponents(type))
        {
            UnityEngine.Object.Destroy(component);
        }
    }

    /// <summary>
    /// Root first, then each child subtree.
    /// </summary>
    public static void RunRecursively(this GameObject root, Action<GameObject> action)
    {
        root.transform.DoRecursively(x => action(x.gameObject));
    }

    /// <summary>
    /// Depth-first search that also checks root itself; the first match found wins.
    /// </summary>
    public static GameObject FindDescendantsByName(this GameObject root, string name)
    {
        Transform found = root.transform.FindDescendantsByName(name);
        return (null == found) ? null : found.gameObject;
    }

    public static IEnumerable<GameObject> GetChildAll(this GameObject go)
    {
        return go.transform.GetChildAll().Select(x => x.gameObject);
    }

    public static T GetChildComponent<T>(this GameObject go, string name) where T : Component
    {
        return go.transform.GetChildComponent<T>(name);
    }

    /// <summary>
    /// The other children of the object's parent; null when it has no parent.
    /// </summary>
    public static IEnumerable<GameObject> Sibling(this GameObject go)
    {
        IEnumerable<Transform> sibling = go.transform.Sibling();
        return (null == sibling) ? null : sibling.Select(x => x.gameObject);
    }

    /// <summary>
    /// The first component on the object that implements T.
    /// </summary>
    public static T GetInterface<T>(this GameObject go) where T : class
    {
        return go.GetComponents<Component>().OfType<T>().FirstOrDefault();
    }

    public static IList<T> GetInterfaces<T>(this GameObject go) where T : class
    {
        return go.GetComponents<Component>().OfType<T>().ToList();
    }
}
