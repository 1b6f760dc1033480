// Stand-in for Unity's coroutine scheduler and its yield instructions (Unity 4.x): YieldInstruction, Coroutine,
// WaitForSeconds (scaled time), WaitForEndOfFrame, WaitForFixedUpdate, AsyncOperation; also Invoke/InvokeRepeating.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class YieldInstruction
	{
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float m_Seconds;

		public WaitForSeconds(float seconds) { m_Seconds = seconds; }
	}

	public sealed class WaitForEndOfFrame : YieldInstruction
	{
	}

	public sealed class WaitForFixedUpdate : YieldInstruction
	{
	}

	public class AsyncOperation : YieldInstruction
	{
		internal volatile bool m_IsDone;
		internal float m_Progress;

		public bool isDone { get { return m_IsDone; } }

		public float progress { get { return m_IsDone ? 1f : m_Progress; } }

		/// <summary>
		/// Kept but orders nothing here; in Unity it decides which pending async operation is
		/// processed first.
		/// </summary>
		public int priority { get; set; }

		/// <summary>
		/// Read by neither isDone nor progress here; in Unity, false holds a scene load at progress
		/// 0.9 with isDone false.
		/// </summary>
		public bool allowSceneActivation { get; set; } = true;

		internal void Complete() { m_Progress = 1f; m_IsDone = true; }
	}

	// A running coroutine: a stack of IEnumerators (a yielded IEnumerator runs nested) and what it waits for.
	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour m_Owner;
		internal string m_MethodName;
		internal IEnumerator m_Root;
		internal readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
		internal object m_Wait;
		internal int m_WaitFrame;        // frame from which the wait may end
		internal float m_ResumeTime;     // WaitForSeconds: Time.time at which it ends
		internal bool m_Done;

		internal Coroutine() { }
	}

	internal static class Coroutines
	{
		internal enum Phase { Fixed, Update, EndOfFrame }

		static readonly List<Coroutine> s_Running = new List<Coroutine>();
		internal static Phase s_CurrentPhase = Phase.Update;

		internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine, string methodName)
		{
			if (routine == null) throw new NullReferenceException("routine is null");
			Coroutine co = new Coroutine();
			co.m_Owner = owner;
			co.m_MethodName = methodName;
			co.m_Root = routine;
			co.m_Stack.Push(routine);
			if (ReferenceEquals(owner.m_GameObject, null) || !owner.m_GameObject.activeInHierarchy || owner.m_Destroyed)
			{
				Debug.LogWarning("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
				co.m_Done = true;
				return co;
			}
			s_Running.Add(co);
			Advance(co);
			return co;
		}

		static void Finish(Coroutine co)
		{
			co.m_Done = true;
			co.m_Stack.Clear();
			co.m_Wait = null;
			s_Running.Remove(co);
		}

		// Runs the coroutine to its next yield and records what it waits for.
		static void Advance(Coroutine co)
		{
			while (!co.m_Done)
			{
				if (co.m_Stack.Count == 0) { Finish(co); ResumeWaiters(co); return; }
				IEnumerator top = co.m_Stack.Peek();
				bool more;
				try
				{
					more = top.MoveNext();
				}
				catch (Exception e)
				{
					Debug.LogException(e);
					Finish(co);
					return;
				}
				if (co.m_Done) return;   // stopped from inside its own step
				if (!more)
				{
					co.m_Stack.Pop();
					continue;
				}
				object y = top.Current;
				IEnumerator nested = y as IEnumerator;
				if (nested != null)
				{
					co.m_Stack.Push(nested);
					continue;
				}
				co.m_Wait = y;
				co.m_WaitFrame = Time.frameCount + (s_CurrentPhase == Phase.EndOfFrame || !(y is WaitForEndOfFrame) ? 1 : 0);
				WaitForSeconds ws = y as WaitForSeconds;
				if (ws != null) co.m_ResumeTime = Time.time + ws.m_Seconds;
				return;
			}
		}

		// A coroutine that yielded another one goes on as soon as that one ends, in the same pass.
		static void ResumeWaiters(Coroutine done)
		{
			foreach (Coroutine co in s_Running.ToArray())
			{
				if (co.m_Done || !ReferenceEquals(co.m_Wait, done)) continue;
				MonoBehaviour owner = co.m_Owner;
				if (owner.m_Destroyed || ReferenceEquals(owner.m_GameObject, null) || !owner.m_GameObject.activeInHierarchy) { Finish(co); continue; }
				Advance(co);
			}
		}

		static bool Ready(Coroutine co, Phase phase)
		{
			object w = co.m_Wait;
			if (w is WaitForEndOfFrame) return phase == Phase.EndOfFrame && Time.frameCount >= co.m_WaitFrame;
			if (w is WaitForFixedUpdate) return phase == Phase.Fixed && Time.frameCount >= co.m_WaitFrame;
			if (phase != Phase.Update) return false;
			if (w is WaitForSeconds) return Time.time >= co.m_ResumeTime - 1e-5f && Time.frameCount >= co.m_WaitFrame;
			if (w is Coroutine) return ((Coroutine)w).m_Done;
			if (w is AsyncOperation) return ((AsyncOperation)w).isDone;
			if (w is WWW) return ((WWW)w).isDone;
			return Time.frameCount >= co.m_WaitFrame;
		}

		// One pass of the given phase: every coroutine whose wait is over runs to its next yield.
		internal static void Run(Phase phase)
		{
			s_CurrentPhase = phase;
			foreach (Coroutine co in s_Running.ToArray())
			{
				if (co.m_Done) continue;
				MonoBehaviour owner = co.m_Owner;
				if (owner.m_Destroyed || ReferenceEquals(owner.m_GameObject, null) || !owner.m_GameObject.activeInHierarchy)
				{
					Finish(co);
					continue;
				}
				if (Ready(co, phase)) Advance(co);
			}
			s_CurrentPhase = Phase.Update;
		}

		internal static void Stop(MonoBehaviour owner, string methodName)
		{
			foreach (Coroutine co in s_Running.ToArray())
				if (ReferenceEquals(co.m_Owner, owner) && co.m_MethodName == methodName) Finish(co);
		}

		internal static void Stop(MonoBehaviour owner, IEnumerator routine)
		{
			foreach (Coroutine co in s_Running.ToArray())
				if (ReferenceEquals(co.m_Owner, owner) && ReferenceEquals(co.m_Root, routine)) Finish(co);
		}

		internal static void Stop(MonoBehaviour owner, Coroutine routine)
		{
			if (routine != null && ReferenceEquals(routine.m_Owner, owner)) Finish(routine);
		}

		internal static void StopAll(MonoBehaviour owner)
		{
			foreach (Coroutine co in s_Running.ToArray())
				if (ReferenceEquals(co.m_Owner, owner)) Finish(co);
		}

		internal static void Reset()
		{
			foreach (Coroutine co in s_Running.ToArray()) { co.m_Done = true; co.m_Stack.Clear(); }
			s_Running.Clear();
		}
	}

	// MonoBehaviour.Invoke / InvokeRepeating: calls a method by name after a delay of scaled time.
	internal static class Invokes
	{
		sealed class Call
		{
			public MonoBehaviour owner;
			public string name;
			public float time;
			public float repeat;
			public int frame;
		}

		static readonly List<Call> s_Calls = new List<Call>();

		internal static void Add(MonoBehaviour owner, string name, float time, float repeat)
		{
			s_Calls.Add(new Call { owner = owner, name = name, time = Time.time + Math.Max(0f, time), repeat = repeat, frame = Time.frameCount });
		}

		internal static void Run()
		{
			foreach (Call c in s_Calls.ToArray())
			{
				if (!s_Calls.Contains(c)) continue;
				if (c.owner.m_Destroyed) { s_Calls.Remove(c); continue; }
				if (Time.frameCount <= c.frame || Time.time < c.time - 1e-5f) continue;
				if (c.repeat > 0f) { c.time += c.repeat; c.frame = Time.frameCount; }
				else s_Calls.Remove(c);
				System.Reflection.MethodInfo m = Messages.Pick(c.owner.GetType(), c.name, null, false);
				if (m == null)
				{
					Debug.LogError("Trying to Invoke method: " + c.owner.GetType().Name + "." + c.name + " couldn't be called.");
					continue;
				}
				Messages.Call(c.owner, m, null);
			}
		}

		internal static void Cancel(MonoBehaviour owner, string name)
		{
			s_Calls.RemoveAll(c => ReferenceEquals(c.owner, owner) && c.name == name);
		}

		internal static void CancelAll(MonoBehaviour owner)
		{
			s_Calls.RemoveAll(c => ReferenceEquals(c.owner, owner));
		}

		internal static bool IsInvoking(MonoBehaviour owner, string name)
		{
			return s_Calls.Exists(c => ReferenceEquals(c.owner, owner) && (name == null || c.name == name));
		}

		internal static void Reset() { s_Calls.Clear(); }
	}
}
