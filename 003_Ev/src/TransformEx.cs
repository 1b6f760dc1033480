/*
 * Extension helpers on Transform for finding, walking, activating, reparenting and restyling
 * objects in a hierarchy. Several build on each other. DoRecursively drives SubstituteShader and
 * SetVisibility, and FindDescendantsByName backs the named ActivateChildren. Most SetChild and
 * SetParent overloads end in the SetParent that keeps local position and rotation.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using System.Linq;
using UnityEngine;

public static class TransformEx
{
    public static Transform FindDescendantsByName(this Transform root, string name)
    {
        // Depth-first search that checks the root itself before its children, so the first match
        // in that order wins.
        if (root.name == name)
            return root;

        foreach (Transform child in root)
        {
            Transform ret = FindDescendantsByName(child, name);
            if (ret != null)
                return ret;
        }

        return null;
    }

    public static Transform FindEx(this Transform root, string name)
    {
        // Looks at direct children only, unlike FindDescendantsByName.
        foreach (Transform child in root)
        {
            if (null == child)
            {
                continue;
            }
            if (child.gameObject.name == name)
            {
                return child;
            }
        }
        return null;
    }

    public static void DoRecursively(this Transform root, Action<Transform> action)
    {
        // The action runs on a node before its children, starting with the root.
        action(root);
        foreach (Transform child in root)
            DoRecursively(child, action);
    }

    public static T GetChildComponent<T>(this Transform root, string name) where T : Component
    {
        // Returns null when the child is missing or has no component of type T.
        Transform childTransfrom = root.FindChild(name);
        if (null == childTransfrom)
        {
            return null as T;
        }
        return childTransfrom.gameObject.GetComponent(typeof(T)) as T;
    }

    public static void DestroyChildren(this Transform t)
    {
        // Destroy takes effect after the current update, so the children still exist right after
        // this returns.
        foreach (var child in t.Cast<Transform>())
            UnityEngine.Object.Destroy(child.gameObject);
    }

    public static void ActivateChildren(this Transform t)
    {
        // GetComponentsInChildren is asked to include inactive objects, so inactive descendants are
        // activated too.
        var childTransforms = t.GetComponentsInChildren<Transform>(true).Except(new Transform[] { t });
        foreach (var childTransform in childTransforms)
        {
            childTransform.gameObject.SetActive(true);
        }
    }

    public static void DeactivateChildren(this Transform t)
    {
        // Without the include-inactive flag, only active descendants are collected.
        var childTransforms = t.GetComponentsInChildren<Transform>().Except(new Transform[] { t });
        foreach (var childTransform in childTransforms)
        {
            childTransform.gameObject.SetActive(false);
        }
    }

    public static void ActivateChildren(this Transform t, string name)
    {
        // Only the first depth-first match is activated, and that can be t itself when its name
        // matches.
        Transform childTransform = t.FindDescendantsByName(name);
        if (childTransform == null)
            return;

        childTransform.gameObject.SetActive(true);
    }

    public static void DeactivateChildren(this Transform t, string name)
    {
        // Unlike the activate form, this deactivates every active descendant with the name and
        // never t itself.
        var childTransforms = t.GetComponentsInChildren<Transform>().Except(new Transform[] { t }).Where(x => x.gameObject.name == name);
        foreach (var childTransform in childTransforms)
        {
            childTransform.gameObject.SetActive(false);
        }
    }

    public static Transform SetChild(this Transform parent, GameObject child)
    {
        // Resolves to the SetParent overload taking two Transforms and a bool, so local scale is
        // not restored.
        return SetParent(child.transform, parent, false);
    }

    public static Transform SetChild(this Transform parent, GameObject child, bool setScale)
    {
        child.transform.SetParent(parent, setScale);

        return child.transform;
    }

    public static Transform SetChild(this Transform parent, Transform child)
    {
        return SetParent(child, parent, false);
    }

    public static Transform SetChild(this Transform parent, Transform child, bool setScale)
    {
        child.SetParent(parent, setScale);

        return child.transform;
    }

    public static Transform SetParent(this Transform child, GameObject parent)
    {
        return SetParent(child, parent, false);
    }

    public static Transform SetParent(this Transform child, GameObject parent, bool setScale)
    {
        child.SetParent(parent.transform, setScale);

        return child;
    }

    public static Transform SetParent(this Transform child, Transform parent)
    {
        return SetParent(child, parent, false);
    }

    public static Transform SetParent(this Transform child, Transform parent, bool setScale)
    {
        try
        {
            // Local values are saved because assigning parent keeps the world pose and rewrites
            // the locals; restoring them keeps the old local offset under the new parent. A local
            // (1, 0, 0) under a new parent at (10, 0, 0) ends at world (11, 0, 0).
            Vector3 localPos = child.localPosition;
            Quaternion localRot = child.localRotation;
            Vector3 localScale = child.localScale;

            child.parent = parent;

            child.localPosition = localPos;
            child.localRotation = localRot;

            // Scale is restored only on request; otherwise the scale Unity computed to keep the
            // world size stays.
            if (setScale)
            {
                child.localScale = localScale;
            }
        }
        catch
        {
        }

        // Any exception during reparenting is swallowed, and child is returned all the same.
        return child;
    }

    public static T GetInterface<T>(this Transform tra) where T : class
    {
        return tra.gameObject.GetInterface<T>();
    }

    public static IList<T> GetInterfaces<T>(this Transform tra) where T : class
    {
        return tra.gameObject.GetInterfaces<T>();
    }

    // 자식까지 재귀적으로 모든 Material들에 Shader 변경을 가한다.
    public static void SubstituteShader(this Transform transform, Shader prev, Shader next, Action<Material> callback = null, Func<Transform, Material, bool> condition = null)
    {
        transform.DoRecursively(
            x => {
                // 콜백이 null이면 작동하지 않는 것이 원칙이므로 그대로 전달한다.
                if (x.renderer)
                {
                    // Renderer.materials hands back this renderer's own material instances, so the
                    // shader change touches only this object.
                    foreach (var mat in x.renderer.materials)
                    {
                        if (mat.shader == prev)
                        {
                            // A null condition accepts every material whose shader is prev.
                            if (condition == null || condition(x, mat))
                            {
                                mat.shader = next;
                                if (callback != null) callback(mat);
                            }
                        }
                    }
                }
            });
    }

    // 자식까지 재귀적으로 모든 Material들에 대해 visible 값을 결정한다.
    public static void SetVisibility(this Transform transform, bool visible)
    {
        transform.DoRecursively(
            x => {
                if (x.renderer)
                {
                    x.renderer.enabled = visible;
                }
            });
    }

    // targetTransfrom과 위치, 회전, 스케일을 일치시킴
    public static void CopyFrom(this Transform transform, Transform transformOther)
    {
        // Position and rotation are copied in world space, but scale is copied as local scale.
        transform.position = transformOther.position;
        transform.rotation = transformOther.rotation;
        transform.localScale = transformOther.localScale;
    }

    public static IEnumerable<Transform> GetChildAll(this Transform t)
    {
        // Returns only active descendants, with t itself removed.
        return t.GetComponentsInChildren<Transform>().Except(new Transform[] { t });
    }

    public static int ChildOfIndex(this Transform t, Transform c)
    {
        int i = 0;
        foreach(Transform tf in t)
        {
            // Gives the index among direct children in iteration order, or -1 when c is not a
            // direct child.
            if(tf == c)
                return i;

            i++;
        }

        return -1;
    }

    public static Transform FindUpward(this Transform t, string componentName)
    {
        // Checks t first, then climbs parent by parent; returns null when nothing up to the root
        // has a component of that name.
        if(null == t.gameObject.GetComponent(componentName))
        {
            if(null == t.parent)
                return null;           

            return FindUpward(t.parent, componentName);
        }  

        return t;
    }


    public static IEnumerable<Transform> Sibling(this Transform transform)
    {
        Transform parent = transform.parent;
        if (null == parent)
        {
            // A root object returns null rather than an empty sequence.
            return null;
        }

        List<Transform> transforms = new List<Transform>();

        foreach (Transform t in parent)
        {
            transforms.Add(t);
        }

        return transforms.Except(new Transform[] { parent, transform });
    }
}
