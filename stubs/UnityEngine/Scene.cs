// Stand-in for the Unity player's object registry (no Unity API): the scene's objects and behaviours, activation
// (Awake/OnEnable/OnDisable), end-of-frame destruction (OnDestroy) and the type lookup for AddComponent(string).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	internal static class Scene
	{
		static readonly List<GameObject> s_Objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
		static readonly List<KeyValuePair<Object, float>> s_PendingDestroy = new List<KeyValuePair<Object, float>>();
		static readonly Dictionary<string, Type> s_TypeCache = new Dictionary<string, Type>();

		internal static void Register(GameObject go) { s_Objects.Add(go); }

		internal static List<GameObject> AllObjects()
		{
			List<GameObject> list = new List<GameObject>(s_Objects.Count);
			foreach (GameObject go in s_Objects)
				if (!go.m_Destroyed && !go.m_IsAsset) list.Add(go);
			return list;
		}

		internal static List<GameObject> Roots()
		{
			List<GameObject> list = new List<GameObject>();
			foreach (GameObject go in s_Objects)
				if (!go.m_Destroyed && !go.m_IsAsset && ReferenceEquals(go.m_Transform.m_Parent, null)) list.Add(go);
			return list;
		}

		// Objects of a type among the active scene objects (components, or GameObjects themselves).
		internal static IEnumerable<Object> FindObjects(Type type, bool includeInactive)
		{
			foreach (GameObject go in AllObjects())
			{
				if (!includeInactive && !go.activeInHierarchy) continue;
				if (type.IsInstanceOfType(go)) { yield return go; continue; }
				foreach (Component c in go.m_Components.ToArray())
				{
					if (!c.m_Destroyed && type.IsInstanceOfType(c)) yield return c;
				}
			}
		}

		// Turns a hierarchy into (or out of) a scene object: a prefab held by an asset is not updated or found.
		internal static void SetAsset(GameObject root, bool isAsset)
		{
			foreach (Transform t in root.m_Transform.Walk())
			{
				GameObject go = t.m_GameObject;
				if (go.m_IsAsset == isAsset) continue;
				go.m_IsAsset = isAsset;
				if (isAsset)
				{
					s_Objects.Remove(go);
					foreach (Component c in go.m_Components) if (c is MonoBehaviour) s_Behaviours.Remove((MonoBehaviour)c);
				}
				else
				{
					s_Objects.Add(go);
					foreach (Component c in go.m_Components) if (c is MonoBehaviour) s_Behaviours.Add((MonoBehaviour)c);
				}
			}
			RefreshActivation(root);
		}

		internal static Type FindType(string name)
		{
			lock (s_TypeCache)
			{
				Type found;
				if (s_TypeCache.TryGetValue(name, out found) && found != null) return found;
				found = null;
				foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
				{
					Type t = a.GetType(name, false);
					if (t != null) { found = t; break; }
				}
				if (found == null)
				{
					foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
					{
						Type[] types;
						try { types = a.GetTypes(); }
						catch (ReflectionTypeLoadException e) { types = e.Types; }
						foreach (Type t in types)
							if (t != null && t.Name == name && typeof(Component).IsAssignableFrom(t)) { found = t; break; }
						if (found != null) break;
					}
				}
				if (found != null) s_TypeCache[name] = found;
				return found;
			}
		}

		internal static Component AddComponent(GameObject go, Type type, bool activate)
		{
			// A destroyed or missing GameObject throws a NullReferenceException here. For a
			// destroyed object, Unity throws a MissingReferenceException instead.
			if (Object.IsNull(go)) throw new NullReferenceException("AddComponent on a destroyed GameObject");
			if (type == typeof(Transform)) return go.m_Transform;
			if (type.IsAbstract || !typeof(Component).IsAssignableFrom(type))
			{
				Debug.LogError("AddComponent: cannot add a component of type " + type.FullName);
				return null;
			}
			foreach (RequireComponent rc in type.GetCustomAttributes(typeof(RequireComponent), true))
				foreach (Type req in new Type[] { rc.m_Type0, rc.m_Type1, rc.m_Type2 })
					if (req != null && req != type && go.GetComponent(req) == null && !req.IsAbstract) AddComponent(go, req, activate);
			Component c = (Component)Activator.CreateInstance(type, true);
			c.m_GameObject = go;
			go.m_Components.Add(c);
			MonoBehaviour mb = c as MonoBehaviour;
			if (!ReferenceEquals(mb, null) && !go.m_IsAsset)
			{
				s_Behaviours.Add(mb);
				if (activate && go.m_ActiveCached) Activate(mb);
			}
			return c;
		}

		// ---- activation ----
		internal static void Activate(MonoBehaviour mb)
		{
			if (mb.m_Destroyed) return;
			if (!mb.m_Awoken)
			{
				mb.m_Awoken = true;
				Call(mb, "Awake");
			}
			if (mb.m_Enabled && !mb.m_Live && !mb.m_Destroyed && mb.m_GameObject.m_ActiveCached)
			{
				mb.m_Live = true;
				Call(mb, "OnEnable");
			}
		}

		internal static void Deactivate(MonoBehaviour mb)
		{
			if (!mb.m_Live) return;
			mb.m_Live = false;
			Call(mb, "OnDisable");
		}

		// Fires Awake/OnEnable or OnDisable for every object below go whose activeInHierarchy has changed.
		internal static void RefreshActivation(GameObject go)
		{
			if (go.m_IsAsset) return;
			foreach (Transform t in go.m_Transform.Walk())
			{
				GameObject g = t.m_GameObject;
				if (g.m_IsAsset || g.m_Destroyed) continue;
				bool now = g.activeInHierarchy;
				if (now == g.m_ActiveCached) continue;
				g.m_ActiveCached = now;
				foreach (Component c in g.m_Components.ToArray())
				{
					MonoBehaviour mb = c as MonoBehaviour;
					if (ReferenceEquals(mb, null)) continue;
					if (now)
					{
						if (!g.m_ActiveCached) break;
						Activate(mb);
					}
					else
					{
						Deactivate(mb);
						Coroutines.StopAll(mb);
					}
				}
			}
		}

		internal static void OnEnabledChanged(Behaviour b)
		{
			MonoBehaviour mb = b as MonoBehaviour;
			if (ReferenceEquals(mb, null) || mb.m_Destroyed || ReferenceEquals(mb.m_GameObject, null) || !mb.m_GameObject.m_ActiveCached) return;
			if (b.m_Enabled) Activate(mb);
			else Deactivate(mb);
		}

		// ---- messages to the player loop's callbacks ----
		static readonly Dictionary<(Type, string), MethodInfo> s_Callbacks = new Dictionary<(Type, string), MethodInfo>();

		internal static MethodInfo Callback(Type type, string name)
		{
			MethodInfo m;
			if (s_Callbacks.TryGetValue((type, name), out m)) return m;
			m = null;
			foreach (MethodInfo c in Messages.Find(type, name))
				if (c.GetParameters().Length == 0) { m = c; break; }
			s_Callbacks[(type, name)] = m;
			return m;
		}

		internal static bool HasCallback(MonoBehaviour mb, string name) { return Callback(mb.GetType(), name) != null; }

		// Calls a player-loop callback; an exception is logged and the loop goes on, as in the player.
		internal static object Call(MonoBehaviour mb, string name)
		{
			MethodInfo m = Callback(mb.GetType(), name);
			if (m == null) return null;
			try
			{
				return m.Invoke(mb, null);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException ?? e);
				return null;
			}
		}

		// ---- destruction ----
		internal static void ScheduleDestroy(Object obj, float t)
		{
			s_PendingDestroy.Add(new KeyValuePair<Object, float>(obj, Time.time + Math.Max(0f, t)));
		}

		internal static void FlushDestroys()
		{
			if (s_PendingDestroy.Count == 0) return;
			List<KeyValuePair<Object, float>> due = new List<KeyValuePair<Object, float>>();
			for (int i = 0; i < s_PendingDestroy.Count; i++)
			{
				if (s_PendingDestroy[i].Value <= Time.time + 1e-6f) { due.Add(s_PendingDestroy[i]); s_PendingDestroy.RemoveAt(i); i--; }
			}
			foreach (KeyValuePair<Object, float> p in due) DestroyNow(p.Key);
		}

		internal static void DestroyNow(Object obj)
		{
			if (Object.IsNull(obj)) return;
			GameObject go = obj as GameObject;
			if (!ReferenceEquals(go, null)) { DestroyGameObject(go); return; }
			Component c = obj as Component;
			if (!ReferenceEquals(c, null))
			{
				if (c is Transform)
				{
					Debug.LogError("Destroying the Transform component is not allowed; destroy the GameObject instead.");
					return;
				}
				DestroyComponent(c);
				if (!ReferenceEquals(c.m_GameObject, null)) c.m_GameObject.m_Components.Remove(c);
				return;
			}
			obj.OnDestroyNow();
		}

		static void DestroyComponent(Component c)
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if (!ReferenceEquals(mb, null))
			{
				Deactivate(mb);
				Coroutines.StopAll(mb);
				Invokes.CancelAll(mb);
				if (mb.m_Awoken) Call(mb, "OnDestroy");
				s_Behaviours.Remove(mb);
			}
			c.m_Destroyed = true;
		}

		static void DestroyGameObject(GameObject go)
		{
			Transform t = go.m_Transform;
			List<Transform> tree = new List<Transform>(t.Walk());
			foreach (Transform x in tree)
			{
				foreach (Component c in x.m_GameObject.m_Components.ToArray())
				{
					MonoBehaviour mb = c as MonoBehaviour;
					if (!ReferenceEquals(mb, null)) { Deactivate(mb); Coroutines.StopAll(mb); }
				}
			}
			foreach (Transform x in tree)
			{
				foreach (Component c in x.m_GameObject.m_Components.ToArray())
					if (!c.m_Destroyed) DestroyComponent(c);
				x.m_GameObject.m_Destroyed = true;
				x.m_GameObject.m_ActiveCached = false;
				s_Objects.Remove(x.m_GameObject);
			}
			if (!ReferenceEquals(t.m_Parent, null)) { t.m_Parent.m_Children.Remove(t); t.m_Parent = null; }
		}

		// Destroys every root object that is not kept across loads (LoadLevel, not additive).
		internal static void DestroySceneObjects()
		{
			foreach (GameObject go in Roots())
				if (!go.m_DontDestroyOnLoad) DestroyGameObject(go);
		}

		internal static void Reset()
		{
			foreach (GameObject go in s_Objects.ToArray())
			{
				go.m_Destroyed = true;
				foreach (Component c in go.m_Components) c.m_Destroyed = true;
			}
			s_Objects.Clear();
			s_Behaviours.Clear();
			s_PendingDestroy.Clear();
		}
	}
}
