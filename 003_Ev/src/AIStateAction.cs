/*
 * Runs one state action of an AI, repeatedly evaluating the expressions stored as its child
 * objects. Initialize must run before Run, because it sets the owner and collects the expressions.
 * Run then starts a coroutine that, every 0.3 seconds, checks each expression and passes the
 * result to that expression's Run. It waits frame by frame while the manager is not playing or the
 * owner is paused.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

public class AIStateAction : MonoBehaviour
{
	public FSMStateActionTypes stateActionType;
	private AI m_OwnerAI = null;
	private AIExpresion m_TempAIExpresion = null;
	private List<AIExpresion> m_Expressions = new List<AIExpresion>();
	/// <summary>
	/// Seconds between passes over the expressions.
	/// </summary>
	private float m_RunningTime = 0.3f;

	public void Initialize(AI ownerAI)
	{
		if (null == ownerAI)
		{
			DebugFileLogger.LogError("ownerAI == null");
			return;
		}

		m_OwnerAI = ownerAI;
		// Rebuilt from the current children, and each expression is reset, so calling this again
		// starts from a fresh state.
		m_Expressions.Clear();

		foreach (Transform childTransform in transform)
		{
			m_TempAIExpresion = childTransform.gameObject.GetComponent<AIExpresion>();

			if (null == m_TempAIExpresion)
			{
				DebugFileLogger.LogError("null == m_TempAIExpresion");
				continue;
			}

			m_TempAIExpresion.Reset();
			m_Expressions.Add(m_TempAIExpresion);
		}
	}

	public void Release()
	{
		m_OwnerAI = null;
		m_TempAIExpresion = null;
		m_Expressions.Clear();
		// Stops any running loop as well as dropping the owner and expressions.
		CoroutineEx.StopAllCoroutineEx(this);
	}

	public void OnDestroy()
	{
		if (null != m_Expressions)
		{
			m_Expressions.Clear();
			m_Expressions = null;
		}

		m_TempAIExpresion = null;
		m_OwnerAI = null;
	}

	public void Run(Ev.ExContainer container)
	{
		if (null == container)
		{
			DebugFileLogger.LogError("null == container");
			return;
		}

		// With no expressions, no coroutine is started.
		if (0 == m_Expressions.Count)
		{
			return;
		}

		if (null == m_OwnerAI)
		{
			DebugFileLogger.LogError("null == m_OwnerAI");
			return;
		}

		// Started by method name, so the Running coroutine must keep that name.
		CoroutineEx.StartCoroutineEx(this, "Running", new object[] { container }, null, null);
	}

	public void Stop()
	{
		CoroutineEx.StopAllCoroutineEx(this);
	}

	IEnumerator Running(Ev.ExContainer container)
	{
		while (true)
		{
			// The manager state is checked before the owner, and either wait lasts one frame.
			if (false == AIMgr.instance.IsPlay())
			{
				yield return null;
				continue;
			}

			if (null == m_OwnerAI)
			{
				yield return "break";
			}

			if (m_OwnerAI.IsPause())
			{
				yield return null;
				continue;
			}

			// Each expression's Check result goes straight into its own Run, in list order.
			m_Expressions.Each(x => { x.Run(x.Check(container), container); } );

			yield return new Ev.WaitForSeccond(m_RunningTime);
		}
	}
}
