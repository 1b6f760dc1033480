// Stand-in for Unity's Instantiate copy (no Unity API): a deep copy of a GameObject hierarchy with its components'
// serialized fields (public or [SerializeField], not [NonSerialized]); references to objects inside the copied
// hierarchy point at the copies. Other objects (materials, textures, data assets) are copied member by member.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

// [Serializable]/[NonSerialized] are what Unity's serializer reads; the obsolete note is about BinaryFormatter.
#pragma warning disable SYSLIB0050

namespace UnityEngine
{
	internal static class Cloner
	{
		sealed class RefComparer : IEqualityComparer<object>
		{
			public new bool Equals(object a, object b) { return ReferenceEquals(a, b); }
			public int GetHashCode(object o) { return RuntimeHelpers.GetHashCode(o); }
		}

		internal static Object Clone(Object original, Vector3? position, Quaternion? rotation)
		{
			if (Object.IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject srcGo = original as GameObject;
			if (ReferenceEquals(srcGo, null) && original is Component) srcGo = ((Component)original).m_GameObject;
			if (ReferenceEquals(srcGo, null))
			{
				Object copy = original.ShallowCopy();
				copy.name = original.name + "(Clone)";
				return copy;
			}

			Dictionary<object, object> map = new Dictionary<object, object>(new RefComparer());
			List<KeyValuePair<Component, Component>> pairs = new List<KeyValuePair<Component, Component>>();
			GameObject root = CopyTree(srcGo.m_Transform, map, pairs);
			foreach (KeyValuePair<Component, Component> p in pairs) CopyFields(p.Key, p.Value, p.Key.GetType(), map, 0);
			root.name = srcGo.name + "(Clone)";
			Transform rt = root.m_Transform;
			rt.localPosition = position ?? srcGo.m_Transform.position;
			rt.localRotation = rotation ?? srcGo.m_Transform.rotation;
			rt.localScale = srcGo.m_Transform.localScale;
			Scene.SetAsset(root, false);
			return (Object)map[original];
		}

		static GameObject CopyTree(Transform src, Dictionary<object, object> map, List<KeyValuePair<Component, Component>> pairs)
		{
			GameObject s = src.m_GameObject;
			GameObject d = new GameObject(s.name, true);
			d.m_ActiveSelf = s.m_ActiveSelf;
			d.m_ActiveCached = false;
			d.layer = s.layer;
			d.tag = s.tag;
			d.hideFlags = s.hideFlags;
			map[s] = d;
			map[src] = d.m_Transform;
			d.m_Transform.localPosition = src.localPosition;
			d.m_Transform.localRotation = src.localRotation;
			d.m_Transform.localScale = src.localScale;
			foreach (Component c in s.m_Components)
			{
				if (c is Transform || c.m_Destroyed) continue;
				Component n = (Component)Activator.CreateInstance(c.GetType(), true);
				n.m_GameObject = d;
				d.m_Components.Add(n);
				if (c is Behaviour) ((Behaviour)n).m_Enabled = ((Behaviour)c).m_Enabled;
				map[c] = n;
				pairs.Add(new KeyValuePair<Component, Component>(c, n));
			}
			foreach (Transform child in src.m_Children)
			{
				if (child.m_Destroyed) continue;
				GameObject cd = CopyTree(child, map, pairs);
				cd.m_Transform.m_Parent = d.m_Transform;
				d.m_Transform.m_Children.Add(cd.m_Transform);
			}
			return d;
		}

		static bool IsEngineType(Type t) { return t.Assembly == typeof(Object).Assembly && t.Namespace == "UnityEngine"; }

		static bool IsSerialized(FieldInfo f)
		{
			if (f.IsStatic || f.IsInitOnly || f.IsLiteral || f.IsNotSerialized) return false;
			if (!f.IsPublic && f.GetCustomAttribute(typeof(SerializeField)) == null) return false;
			return CanSerialize(f.FieldType);
		}

		static bool CanSerialize(Type t)
		{
			if (t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal)) return true;
			if (typeof(Object).IsAssignableFrom(t)) return true;
			if (typeof(Delegate).IsAssignableFrom(t) || t.IsPointer || t.IsInterface || t.IsAbstract) return false;
			if (t.IsArray) return t.GetArrayRank() == 1 && CanSerialize(t.GetElementType());
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return CanSerialize(t.GetGenericArguments()[0]);
			if (IsEngineType(t)) return t.IsValueType || (t.Attributes & System.Reflection.TypeAttributes.Serializable) != 0;
			if (t.Namespace != null && t.Namespace.StartsWith("System")) return false;
			if (t.IsGenericType) return false;
			return (t.Attributes & System.Reflection.TypeAttributes.Serializable) != 0;
		}

		static void CopyFields(object src, object dst, Type type, Dictionary<object, object> map, int depth)
		{
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(Object) && t != typeof(object); t = t.BaseType)
			{
				// The stand-in's own components keep their state in private fields: all of them are copied.
				bool builtin = IsEngineType(t);
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (builtin ? f.IsInitOnly || f.IsLiteral || !CanSerialize(f.FieldType) && !f.FieldType.IsValueType : !IsSerialized(f)) continue;
					f.SetValue(dst, CopyValue(f.GetValue(src), f.FieldType, map, depth));
				}
			}
		}

		static object CopyValue(object value, Type type, Dictionary<object, object> map, int depth)
		{
			// A null field stays null in the copy here. Unity's serializer instead gives a null
			// array or list an empty one, and a null field of a serializable class a new instance.
			if (value == null) return null;
			Object uo = value as Object;
			if (!ReferenceEquals(uo, null))
			{
				object mapped;
				return map.TryGetValue(uo, out mapped) ? mapped : value;
			}
			Type vt = value.GetType();
			if (vt.IsPrimitive || vt.IsEnum || vt == typeof(string) || vt == typeof(decimal)) return value;
			if (depth > 7) return null;
			if (vt.IsArray)
			{
				Array a = (Array)value;
				Type et = vt.GetElementType();
				Array n = Array.CreateInstance(et, a.Length);
				for (int i = 0; i < a.Length; i++) n.SetValue(CopyValue(a.GetValue(i), et, map, depth + 1), i);
				return n;
			}
			if (vt.IsGenericType && vt.GetGenericTypeDefinition() == typeof(List<>))
			{
				Type et = vt.GetGenericArguments()[0];
				IList n = (IList)Activator.CreateInstance(vt);
				foreach (object e in (IList)value) n.Add(CopyValue(e, et, map, depth + 1));
				return n;
			}
			if (IsEngineType(vt) && vt.IsValueType) return value;
			if (!CanSerialize(vt)) return vt.IsValueType ? value : null;
			object copy;
			try { copy = Activator.CreateInstance(vt, true); }
			catch (MissingMethodException) { copy = RuntimeHelpers.GetUninitializedObject(vt); }
			CopyFields(value, copy, vt, map, depth + 1);
			return copy;
		}
	}
}
