// Stand-in for Unity's UnitySynchronizationContext: work that a library posts back to the thread that started it
// (WebClient's progress and completion events, an await's continuation) is queued and run on the main thread, in
// the order it was posted, once a frame (PlayerLoop.RunFrame sets this context while a frame runs).
using System.Collections.Generic;
using System.Threading;

namespace UnityEngine
{
	internal sealed class MainThreadContext : SynchronizationContext
	{
		internal static readonly MainThreadContext s_Instance = new MainThreadContext();

		readonly Queue<KeyValuePair<SendOrPostCallback, object>> m_Queue = new Queue<KeyValuePair<SendOrPostCallback, object>>();

		public override void Post(SendOrPostCallback d, object state)
		{
			lock (m_Queue) m_Queue.Enqueue(new KeyValuePair<SendOrPostCallback, object>(d, state));
		}

		public override void Send(SendOrPostCallback d, object state)
		{
			if (Current == this) { d(state); return; }
			using (ManualResetEventSlim done = new ManualResetEventSlim())
			{
				Post(s => { try { d(s); } finally { done.Set(); } }, state);
				done.Wait();
			}
		}

		public override SynchronizationContext CreateCopy() { return this; }

		// Runs what was posted before this call; what that work posts waits for the next frame.
		internal void RunPending()
		{
			int count;
			lock (m_Queue) count = m_Queue.Count;
			for (int i = 0; i < count; i++)
			{
				KeyValuePair<SendOrPostCallback, object> work;
				lock (m_Queue) work = m_Queue.Dequeue();
				try { work.Key(work.Value); }
				catch (System.Exception e) { Debug.LogException(e); }
			}
		}

		internal void Clear()
		{
			lock (m_Queue) m_Queue.Clear();
		}
	}
}
