// Stand-in for the Unity player's main loop (no Unity API; the host's interface): runs frames (Start, FixedUpdate,
// Update, coroutines, Invoke, LateUpdate, OnGUI, end of frame, destroys, level loads), hands each loaded scene to the
// host's builder, and resets everything between runs.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class PlayerLoop
	{
		// Called by LoadLevel(name or index): (sceneName or null, buildIndex or -1); returns false if unknown.
		// A builder that wants the whole hierarchy in place before any Awake (as a loaded scene has it) makes each
		// root inactive first, adds children, components and their values, then activates the root.
		public static Func<string, int, bool> SceneBuilder;

		// Build index -> scene name table (LoadLevel(int) and LoadLevel(string) use it to complete the other half).
		public static string[] SceneNames;

		internal static bool s_QuitRequested;
		static bool s_QuitSent;

		public static bool QuitRequested { get { return s_QuitRequested; } }

		internal sealed class LoadRequest
		{
			public string name;
			public int index;
			public bool additive;
			public AsyncOperation op;
		}

		internal static readonly List<LoadRequest> s_PendingLoads = new List<LoadRequest>();

		internal static AsyncOperation RequestLoad(string name, int index, bool additive)
		{
			if (name == null && index >= 0 && SceneNames != null && index < SceneNames.Length) name = SceneNames[index];
			if (name != null && index < 0 && SceneNames != null) index = Array.IndexOf(SceneNames, name);
			LoadRequest r = new LoadRequest { name = name, index = index, additive = additive, op = new AsyncOperation() };
			s_PendingLoads.Add(r);
			return r.op;
		}

		static void LoadPending()
		{
			while (s_PendingLoads.Count > 0)
			{
				LoadRequest r = s_PendingLoads[0];
				s_PendingLoads.RemoveAt(0);
				if (SceneBuilder == null)
				{
					Debug.LogError("Level '" + (r.name ?? r.index.ToString()) + "' couldn't be loaded: no scene builder is registered.");
					r.op.Complete();
					continue;
				}
				if (!r.additive) Scene.DestroySceneObjects();
				Application.loadedLevelName = r.name ?? "";
				Application.loadedLevel = r.index;
				Time.s_LevelLoadTime = Time.time;
				bool ok;
				try
				{
					ok = SceneBuilder(r.name, r.index);
				}
				catch (Exception e)
				{
					Debug.LogException(e);
					ok = false;
				}
				if (!ok) Debug.LogError("Level '" + (r.name ?? r.index.ToString()) + "' (index " + r.index + ") couldn't be loaded because it is not known to the scene builder.");
				foreach (MonoBehaviour mb in Scene.s_Behaviours.ToArray())
				{
					if (!mb.m_Live) continue;
					System.Reflection.MethodInfo m = Messages.Pick(mb.GetType(), "OnLevelWasLoaded", r.index, true);
					if (m != null) Messages.Call(mb, m, r.index);
				}
				r.op.Complete();
			}
		}

		static void RunStarts()
		{
			for (int pass = 0; pass < 100; pass++)
			{
				bool any = false;
				foreach (MonoBehaviour mb in Scene.s_Behaviours.ToArray())
				{
					if (mb.m_Started || !mb.m_Live || mb.m_Destroyed) continue;
					mb.m_Started = true;
					any = true;
					object r = Scene.Call(mb, "Start");
					System.Collections.IEnumerator routine = r as System.Collections.IEnumerator;
					if (routine != null && mb.m_Live) mb.StartCoroutine(routine);
				}
				if (!any) return;
			}
		}

		static void RunCallback(string name)
		{
			foreach (MonoBehaviour mb in Scene.s_Behaviours.ToArray())
			{
				if (!mb.m_Live || !mb.m_Started || mb.m_Destroyed) continue;
				if (Scene.HasCallback(mb, name)) Scene.Call(mb, name);
			}
		}

		// One frame: Start for new components, the work posted to the main thread, FixedUpdate, Update, coroutines and Invoke, LateUpdate, OnGUI, end of frame,
		// end-of-frame destroys and level loads; game time advances by the fixed step.
		public static void RunFrame()
		{
			System.Threading.SynchronizationContext previous = System.Threading.SynchronizationContext.Current;
			System.Threading.SynchronizationContext.SetSynchronizationContext(MainThreadContext.s_Instance);
			try
			{
				RunFrameSteps();
			}
			finally
			{
				System.Threading.SynchronizationContext.SetSynchronizationContext(previous);
			}
		}

		static void RunFrameSteps()
		{
			Time.Advance();
			RunStarts();
			MainThreadContext.s_Instance.RunPending();
			Coroutines.Run(Coroutines.Phase.Fixed);
			RunCallback("FixedUpdate");
			RunCallback("Update");
			Invokes.Run();
			Coroutines.Run(Coroutines.Phase.Update);
			RunCallback("LateUpdate");
			Event.BeginPass();
			RunCallback("OnGUI");
			Coroutines.Run(Coroutines.Phase.EndOfFrame);
			Scene.FlushDestroys();
			LoadPending();
			if (s_QuitRequested && !s_QuitSent)
			{
				s_QuitSent = true;
				foreach (MonoBehaviour mb in Scene.s_Behaviours.ToArray())
					if (mb.m_Awoken && !mb.m_Destroyed) Scene.Call(mb, "OnApplicationQuit");
			}
		}

		// The app going to the background (true) or coming back (false), as the host asks: each awake script gets
		// OnApplicationFocus(false) and OnApplicationPause(true), or OnApplicationPause(false) and OnApplicationFocus(true),
		// as the player sends them.
		public static void ApplicationPause(bool paused)
		{
			if (paused) SendAll("OnApplicationFocus", false);
			SendAll("OnApplicationPause", paused);
			if (!paused) SendAll("OnApplicationFocus", true);
		}

		static void SendAll(string message, bool value)
		{
			foreach (MonoBehaviour mb in Scene.s_Behaviours.ToArray())
			{
				System.Reflection.MethodInfo m = mb.m_Awoken && !mb.m_Destroyed ? Messages.Pick(mb.GetType(), message, value, true) : null;
				if (m != null) Messages.Call(mb, m, value);
			}
		}

		// Runs frames until Application.Quit() or maxFrames; returns the number of frames run.
		public static int Run(int maxFrames)
		{
			int frames = 0;
			while (frames < maxFrames && !s_QuitRequested)
			{
				RunFrame();
				frames++;
			}
			return frames;
		}

		// Forgets every object, coroutine, invoke, pending load and the time (the builder and scene table stay).
		public static void Reset()
		{
			Coroutines.Reset();
			Invokes.Reset();
			MainThreadContext.s_Instance.Clear();
			Scene.Reset();
			s_PendingLoads.Clear();
			s_QuitRequested = false;
			s_QuitSent = false;
			Time.Reset();
			Application.loadedLevelName = "";
			Application.loadedLevel = -1;
			Resources.Reset();
			GUI.pressed = null;
		}
	}
}
