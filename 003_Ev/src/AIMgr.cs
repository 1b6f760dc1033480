/*
 * Keeps one manager per run, which builds AI templates from XML data and hands out AI instances to
 * callers. LoadXML builds one template GameObject per AI id, one per frame, each with a child per
 * state action and a grandchild per expression, then sets completeLoad. GetAI returns a pooled AI
 * with the requested id if one exists, or else a clone of that id's template. RestoreAI takes an
 * AI out of the active list, deactivates it and puts it into the pool. Stop, Pause and Resume set
 * the flags that IsPlay reports and forward the call to every active AI.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AIMgr : MonoBehaviour
{
	public bool DebugMessage = false;
	/// <summary>
	/// False until LoadXML finishes, and set true even when the XML fails to load and no templates
	/// were built.
	/// </summary>
	public bool	completeLoad = false;

	/// <summary>
	/// Only the first instance to run Awake is stored here, and any later instance leaves it
	/// unchanged.
	/// </summary>
	private static AIMgr m_AIMgr = null;
	public static AIMgr instance { get { return m_AIMgr; } }

	/// <summary>
	/// Parent object for pooled AIs, created in Awake as a child of the manager so it persists
	/// across scene loads with the manager.
	/// </summary>
	private GameObject m_RestoredRoot = null;
	private bool m_Pause = false;
	private bool m_Stop = false;
	/// <summary>
	/// Holds the AI most recently cloned by GetAI.
	/// </summary>
	private AI m_TempAI = null;
	/// <summary>
	/// Inactive AIs kept for reuse; GetAI takes the first entry whose id matches before it clones a
	/// template.
	/// </summary>
	private List<AI> m_RestoredAI = new List<AI>();
	/// <summary>
	/// Templates keyed by AI id; they stay under the manager and are only cloned, never handed out.
	/// </summary>
	private Dictionary<int, AI> m_AIs = new Dictionary<int, AI>();
	/// <summary>
	/// AIs given out by GetAI and not yet passed to RestoreAI; broadcasts and Release act on this
	/// list.
	/// </summary>
	private List<AI> m_ActiveAIs = new List<AI>();

	void Awake()
	{
		if (null == m_AIMgr)
		{
			DontDestroyOnLoad(gameObject); 
			m_AIMgr = this;
			completeLoad = false;

			// Pooled AIs are reparented under this object in RestoreAI.
			m_RestoredRoot = new GameObject("RestoredList");
			m_RestoredRoot.transform.parent = transform;
		}
	}

	void OnApplicationQuit()
	{
		m_AIMgr = null;
		m_TempAI = null;

		if (null != m_AIs)
		{
			m_AIs.Clear();
			m_AIs = null;
		}

		if (null != m_ActiveAIs)
		{
			m_ActiveAIs.Clear();
			m_ActiveAIs = null;
		}
	}

	/// <summary>
	/// Reads the AI XML (bundle "xml_ai", asset "ai") and builds one template AI per list, keyed by
	/// its id, holding an AIStateAction for each state action in use, then sets completeLoad.
	/// GameMain.LoadXML starts it on entering the lobby.
	/// </summary>
	private IEnumerator LoadXML()
	{
		// The bundle request below needs AssetBundleMgr to exist and to have finished its own
		// loading, so this polls once per frame until both hold.
		while (null == AssetBundleMgr.instance || false == AssetBundleMgr.instance.completeLoad)
		{
			yield return null;
		}

		yield return new Ev.WaitForLoadAssetBundle("xml_ai", "ai", typeof(TextAsset));

		AIInfo aiInfo = new AIInfo();
		if (XmlOperationMgr.Instance.LoadXmlData(aiInfo, "xml_ai", "ai"))
		{
			foreach (var pair in aiInfo.aiLists)
			{
				// With a duplicate id the first template is kept and later ones are skipped.
				if (m_AIs.ContainsKey(pair.Key))
				{
					DebugFileLogger.LogError("duplicated ai id " + pair.Key);
					continue;
				}

				// For example, id 12 gives a GameObject named "AI_12".
				GameObject aiObject = new GameObject(string.Format("AI_{0}", pair.Key));
				aiObject.transform.parent = transform;

				AI ai = aiObject.AddComponent<AI>();
				ai.id = pair.Key;

				AIInfo.AIList aiList = pair.Value;
				AddAIStateAction(ai, FSMStateActionTypes.ApearAction, aiList.apearAction);
				AddAIStateAction(ai, FSMStateActionTypes.BattleAttackAction, aiList.battleAttackAction);
				AddAIStateAction(ai, FSMStateActionTypes.BattleDamagedAction, aiList.battleDamagedAction);
				AddAIStateAction(ai, FSMStateActionTypes.BattleIdleAction, aiList.battleIdleAction);
				AddAIStateAction(ai, FSMStateActionTypes.BattleMovingAction, aiList.battleMovingAction);
				AddAIStateAction(ai, FSMStateActionTypes.BattleChasingAction, aiList.battleChasingAction);
				AddAIStateAction(ai, FSMStateActionTypes.BattleSkillAction, aiList.battleSkillAction);
				AddAIStateAction(ai, FSMStateActionTypes.BattleCaughtAction, aiList.battleCaughtAction);
				AddAIStateAction(ai, FSMStateActionTypes.WaitAction, aiList.waitAction);
				AddAIStateAction(ai, FSMStateActionTypes.DeathAction, aiList.deathAction);
				AddAIStateAction(ai, FSMStateActionTypes.DisappearAction, aiList.disappearAction);
				AddAIStateAction(ai, FSMStateActionTypes.EmotionWinAction, aiList.emotionWinAction);
				AddAIStateAction(ai, FSMStateActionTypes.EmotionLoseAction, aiList.emotionLoseAction);
				AddAIStateAction(ai, FSMStateActionTypes.IdleAction, aiList.IdleAction);
				AddAIStateAction(ai, FSMStateActionTypes.RestoreAction, aiList.restoreAction);

				m_AIs.Add(pair.Key, ai);

				// One AI list is built per frame.
				yield return null;
			}

			// Unloads the bundle only after every template is built, and only when the XML loaded.
			AssetBundleMgr.instance.UnLoad("xml_ai", false);
		}

		completeLoad = true;
	}

	/// <summary>
	/// Names the new child after its type, for example "BattleIdleAction", and attaches it to the
	/// AI.
	/// </summary>
	private static void AddAIStateAction(AI ai, FSMStateActionTypes stateActionType, AIInfo.AIList.StateAction stateAction)
	{
		// A state action not in use gives null and is left out.
		AIStateAction aiStateAction = CreateAIStateAction(stateAction);
		if (null == aiStateAction)
		{
			return;
		}

		aiStateAction.stateActionType = stateActionType;
		aiStateAction.gameObject.name = stateActionType.ToString();
		ai.AddAIStateActions(aiStateAction);
	}

	#region --- AI 관련 ---------------------------------------------------

	/// <summary>
	/// AIInfo.AIList.StateAction을 가지고 AIStateAction을 만든다.
	/// </summary>
	static public AIStateAction CreateAIStateAction(AIInfo.AIList.StateAction stateAction)
	{
		// A null entry is logged as an error, while an entry whose use flag is off returns null
		// with no message.
		if (null == stateAction)
		{
			DebugFileLogger.LogError("null == state");
			return null;
		}

		if (false == stateAction.use)
		{
			return null;
		}

		var newState = new GameObject();

		if (null == newState)
		{
			DebugFileLogger.LogError("newState == null");
			return null;
		}

		var aiStateAction = newState.AddComponent<AIStateAction>();

		if (null == aiStateAction)
		{
			DebugFileLogger.LogError("aiStateAction == null");
			return null;
		}

		// Each expression becomes a child named by its index ("0", "1", ...). Its conditions,
		// failed and success behaviours are each numbered from 0 in enumeration order, and the
		// keys of those collections are not used.
		int exCount = stateAction.expressions.Count;

		for (int exIndex = 0; exIndex < exCount; ++exIndex)
		{
			var exPare = stateAction.expressions[exIndex];

			var newExpression = new GameObject(exIndex.ToString());
			newExpression.transform.parent = newState.transform;

			var aiExpression = newExpression.AddComponent<AIExpresion>();
			aiExpression.Initialize();

			if (null != aiExpression)
			{
				// 캔디션
				int count = 0;

				foreach (var index in exPare.conditions)
				{
					aiExpression.AddCondition(count++, index.Value);
				}

				// 실패
				count = 0;
				foreach (var index in exPare.failed)
				{
					aiExpression.AddBehaviour(
					count++,
					AIBehaviourTypes.Failed,
					index.Value);
				}

				// 성공
				count = 0;
				foreach (var index in exPare.success)
				{
					aiExpression.AddBehaviour(
					count++,
					AIBehaviourTypes.Success,
					index.Value);
				}
			}
		}

		return aiStateAction;
	}

	/// <summary>
	/// AI를 가져온다.
	/// </summary>
	public AI GetAI(int key)
	{
		// Negative ids are rejected before the pool or the templates are searched.
		if (0 > key)
		{
			DebugFileLogger.LogError("0 > key");
			return null;
		}

		// 리스트 중지된 AI가 있는지 확인
		int found_index = m_RestoredAI.FindIndex(x => x.id == key);

		if (-1 < found_index)
		{
			var ai = m_RestoredAI[found_index];

			if (null != ai)
			{
				ai.gameObject.SetActive(true);
				ai.id = key;
				m_RestoredAI.RemoveAt(found_index);
				m_ActiveAIs.Add(ai);
				return ai;
			}
		}

		if (m_AIs.ContainsKey(key) == false)
		{
			DebugFileLogger.LogError("true == m_AIs.ContainsKey(key) " + key);
			return null;
		}

		// Clones the template with all its state-action and expression children.
		GameObject newAI = (GameObject)Instantiate(m_AIs[key].gameObject);

		if (null == newAI)
		{
			DebugFileLogger.LogError("null == newAI");
			return null;
		}

		m_TempAI = newAI.GetComponent<AI>();
		if (null == m_TempAI)
		{
			DebugFileLogger.LogError("null == m_TempAI");
			return null;
		}

		// Clones are tracked like reused AIs so that broadcasts and Release reach them.
		m_ActiveAIs.Add(m_TempAI);

		return m_TempAI;
	}

	/// <summary>
	/// AI를 비활성화 하며 저장한다.
	/// </summary>
	public void RestoreAI(AI ai)
	{
		if (null == ai)
		{
			DebugFileLogger.LogError("null == ai");
			return;
		}

		// Matches by GameObject and skips entries whose object is gone, so an AI not found here is
		// logged and left untouched.
		int index = m_ActiveAIs.FindIndex(x => null != x && null != x.gameObject && x.gameObject == ai.gameObject);

		if (-1 == index)
		{
			DebugFileLogger.LogError("index == -1");
			return;
		}

		m_ActiveAIs.RemoveAt(index);
		// Release runs before deactivation and reparenting, and only then does the AI enter the
		// pool for GetAI.
		ai.Release();
		ai.gameObject.SetActive(false);
		ai.transform.parent = m_RestoredRoot.transform;
		m_RestoredAI.Add(ai);
	}

	/// <summary>
	/// 유닛이 소멸했다.
	/// </summary>
	public void OnUnitDisappear(Unit unit)
	{
		if (null == unit)
		{
			DebugFileLogger.LogError("null == unit");
			return;
		}

		// Forwarded to every active AI, and pooled AIs are skipped.
		m_ActiveAIs.Each(x => x.OnUnitDisappear(unit));
	}

	/// <summary>
	/// 유닛이 생성했다.
	/// </summary>
	public void OnUnitAppear(Unit unit)
	{
		if (null == unit)
		{
			DebugFileLogger.LogError("null == unit");
			return;
		}

		m_ActiveAIs.Each(x => x.OnUnitAppear(unit));
	}

	#endregion

	#region --- 실행 컨트롤 --------------------------------------------------

	/// <summary>
	/// 중지한다.
	/// </summary>
	public void Stop()
	{
		// Resume clears only the pause flag, so IsPlay stays false after Stop.
		m_Stop = true;
		if (null != m_ActiveAIs)
		{
			m_ActiveAIs.Each(x => x.Stop());
		}
	}

	/// <summary>
	/// 일시정지
	/// </summary>
	public void Pause(float time = 0)
	{
		// A time of 0 or less pauses until Resume is called. A positive time pauses and resumes by
		// itself; for example, Pause(2) runs Resume 2 seconds later.
		m_Pause = true;

		if (0 >= time)
		{
			if (null != m_ActiveAIs)
			{
				m_ActiveAIs.Each(x => x.Pause(0f));
			}
		}
		else
		{
			// The coroutine is started by its method name, so renaming PauseTime stops this path
			// from working.
			CoroutineEx.StartCoroutineEx(this, "PauseTime", new object[] { time }, null, null);
		}
	}

	private IEnumerator PauseTime(float time) 
	{
		if (null != m_ActiveAIs)
		{
			m_ActiveAIs.Each(x => x.Pause(0f));
		}

		yield return new Ev.WaitForSeccond(time);

		Resume();
	}

	/// <summary>
	/// 다시시작
	/// </summary>
	public void Resume()
	{
		m_Pause = false;
		if (null != m_ActiveAIs)
		{
			m_ActiveAIs.Each(x => x.Resume());
		}
	}

	/// <summary>
	/// 실행중인가?
	/// </summary>
	public bool IsPlay()
	{
		// AIStateAction.Running polls this, so its expressions run only while the manager is
		// neither paused nor stopped.
		return false == m_Pause && false == m_Stop;
	}

	/// <summary>
	/// 일시정지상태인가?
	/// </summary>
	public bool IsPause()
	{
		return m_Pause;
	}

	/// <summary>
	/// 중지 상태인가?
	/// </summary>
	public bool IsStop()
	{
		return m_Stop;
	}

	#endregion

	#region --- Release ------------------------------------------------------

	// 액티브 AI 삭제
	// 스탑 AI 삭제  
	public void Release()
	{
		// Destroys active and pooled AIs at once, but the templates in m_AIs are kept, so GetAI
		// can still clone afterwards.
		if (null != m_ActiveAIs)
		{
			m_ActiveAIs.Each(x =>
			{
				if (null != x && null != x.gameObject)
				{
					DestroyImmediate(x.gameObject);
				}
			});
			m_ActiveAIs.Clear(); 
		}

		if (null != m_RestoredAI)
		{
			m_RestoredAI.Each(x => { DestroyImmediate(x.gameObject); });
			m_RestoredAI.Clear();
		}
	}

	/// <summary>
	/// 대기함에 있는 AI만 삭제한다.
	/// </summary>
	public void DeleteRestored()
	{
		// Active AIs and templates are left as they are.
		if (null != m_RestoredAI)
		{
			m_RestoredAI.Each(x => { DestroyImmediate(x.gameObject); });
			m_RestoredAI.Clear();
		}
	}

	#endregion
}
