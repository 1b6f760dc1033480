/*
 * Builds and drives a unit's state machine: Load creates one child GameObject for each enabled
 * state in FSMData.FSMInfo, gives it a component whose class name equals the FSMStateTypes name,
 * and keeps it in m_States keyed by type. Initialize or SimpleInitialize then places the FSM under
 * a Unit and starts LoadAnimations coroutines that add the states' clips to that unit's Animation.
 * At runtime SetState and SetAction switch the active state according to layer rules, calling
 * OnLeave and OnEnter and toggling the states' GameObjects. Release stops the state and action
 * coroutines, empties the lookup and passes the FSM to FSMMgr.RestoreFSM. UpdateFSM can later
 * re-register the child states that are still attached.
 */
using UnityEngine;
using Ev;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public class FSM : MonoBehaviour
{
    public int id;
    public bool isDamagedDirectly;
    /// <summary>
    /// Held as a weak reference. Initialize and SimpleInitialize set it, and Release and OnDestroy
    /// null it. LoadAnimations reads Target each time a clip finishes loading.
    /// </summary>
    private WeakReferenceEx<Unit> m_OwnerUnit;
    [SerializeField]
    private FSMData.FSMInfo m_FSMInfo;
    [SerializeField]
    private FSMState m_CurrentState;
    /// <summary>
    /// Scratch fields that GetAction, CanAcceptAction and SetAction overwrite, so their values only
    /// hold right after one of those calls.
    /// </summary>
    private FSMState m_TempState;
    private FSMStateAction m_TempAction;

    public WeakReferenceEx<Unit> owenrUnit
    {
        get { return m_OwnerUnit; }
    }

    public FSMData.FSMInfo fsmInfo
    {
        get { return m_FSMInfo; }
    }

    public FSMState currentState
    {
        get { return m_CurrentState; }
    }

    public bool ready
    {
        // True once CoroutineEx no longer reports a LoadAnimations coroutine on this component.
        // Callers can poll it after Initialize to learn whether the requested clips have been
        // handled.
        get { return !CoroutineEx.IsCoroutineEx(this, "LoadAnimations"); }
    }

    /// <summary>
    /// Holds one FSMState per enabled state type. Load or UpdateFSM fill it, Release empties it,
    /// and OnDestroy sets it to null, after which GetState and GetAction log and return null.
    /// </summary>
    private Ev.Lookup<FSMStateTypes, FSMState> m_States = new Ev.Lookup<FSMStateTypes, FSMState>();
    private string m_TempStateName = string.Empty;

    public void Load(FSMData.FSMInfo fsmInfo)
    {
        if (null == fsmInfo)
        {
            DebugFileLogger.LogError("null == fsmInfo");
            return;
        }

        // The info is replaced even when states already exist. The early return below then keeps
        // the states already built instead of rebuilding them from the new info.
        m_FSMInfo = fsmInfo;
        if (m_States.Count > 0)
            return;

        m_States.Clear();

        // apear
        if (m_FSMInfo.apearState.use)
            AddState(fsmInfo.apearState, FSMStateTypes.ApearState);
		
        if (m_FSMInfo.idleState.use)
            AddState(fsmInfo.idleState, FSMStateTypes.IdleState);


        if (m_FSMInfo.emotionState.use)
            AddState(fsmInfo.emotionState, FSMStateTypes.EmotionState);
		
        if (m_FSMInfo.battleState.use)
            AddState(fsmInfo.battleState, FSMStateTypes.BattleState);
		
        if (m_FSMInfo.deathState.use)
            AddState(fsmInfo.deathState, FSMStateTypes.DeathState);
		
        if (m_FSMInfo.disappearState.use)
            AddState(fsmInfo.disappearState, FSMStateTypes.DisappearState);
		
        if (m_FSMInfo.restoreState.use)
            AddState(fsmInfo.restoreState, FSMStateTypes.RestoreState);

        if (m_FSMInfo.waitState.use)
            AddState(fsmInfo.waitState, FSMStateTypes.WaitState);
    }

    public void UpdateFSM()
    {
        // Does work only when the lookup is empty, as after Release. Instead of creating objects,
        // it finds the state children still parented under this FSM and reloads them from
        // m_FSMInfo, so Load must have run before.
        if (m_States.Count != 0)
            return;

        m_States.Clear();
        
		// apear
        if (m_FSMInfo.apearState.use)
            UpdateState(fsmInfo.apearState, FSMStateTypes.ApearState); 
        
		if (m_FSMInfo.idleState.use)
            UpdateState(fsmInfo.idleState, FSMStateTypes.IdleState);

        if (m_FSMInfo.emotionState.use)
            UpdateState(fsmInfo.emotionState, FSMStateTypes.EmotionState);

        if (m_FSMInfo.battleState.use)
            UpdateState(fsmInfo.battleState, FSMStateTypes.BattleState);

        if (m_FSMInfo.deathState.use)
            UpdateState(fsmInfo.deathState, FSMStateTypes.DeathState);

        if (m_FSMInfo.disappearState.use)
            UpdateState(fsmInfo.disappearState, FSMStateTypes.DisappearState);

        if (m_FSMInfo.restoreState.use)
            UpdateState(fsmInfo.restoreState, FSMStateTypes.RestoreState);

        if (m_FSMInfo.waitState.use)
            UpdateState(fsmInfo.waitState, FSMStateTypes.WaitState);
    }

    private void AddState(FSMData.FSMInfo.State stateData, FSMStateTypes fsmStateTypes)
    {
        if (null == stateData)
        {
            DebugFileLogger.LogError("null == stateData");
            return;
        }

        if (FSMStateTypes.None == fsmStateTypes)
        {
            DebugFileLogger.LogError("fsmStateTypes == FSMStateTypes.None");
            return;
        }

        if (null == m_States)
        {
            DebugFileLogger.LogError("null == m_States");
            return;
        }

        // The enum name is used as the GameObject name and as the class name passed to
        // AddComponent(string). If the added component is not an FSMState, the cast yields null
        // and the state is skipped. UpdateState and LoadState later find the child by this same
        // name.
        m_TempStateName = fsmStateTypes.ToString();
        var detachedGameObject = new GameObject(m_TempStateName);
        var fsmState = detachedGameObject.AddComponent(m_TempStateName) as FSMState;
        if (null == fsmState)
        {
            DebugFileLogger.LogError("null == fsmState " + m_TempStateName);
            return;
        }
        fsmState.Load(this, stateData);
        // Parenting under the FSM and then deactivating the whole subtree leaves each state
        // dormant until SetState activates it.
        fsmState.transform.parent = gameObject.transform;
		fsmState.transform.DoRecursively((x) => x.gameObject.SetActive(false));
        m_States.Add(fsmStateTypes, fsmState);
    }

    private void UpdateState(FSMData.FSMInfo.State stateData, FSMStateTypes fsmStateTypes)
    {
        if (null == stateData)
        {
            DebugFileLogger.LogError("null == stateData");
            return;
        }

        if (FSMStateTypes.None == fsmStateTypes)
        {
            DebugFileLogger.LogError("fsmStateTypes == FSMStateTypes.None");
            return;
        }

        if (null == m_States)
        {
            DebugFileLogger.LogError("null == m_States");
            return;
        }

        m_TempStateName = fsmStateTypes.ToString();
        // FindChild looks among this transform's direct children for the name that AddState gave
        // the state object.
        var child = transform.FindChild(m_TempStateName);
        if (null == child)
        {
            DebugFileLogger.LogError("null == child " + m_TempStateName);
            return;
        }

        var detachedGameObject = child.gameObject;
        var fsmState = detachedGameObject.GetComponent(m_TempStateName) as FSMState;
        if (null == fsmState)
        {
            DebugFileLogger.LogError("null == fsmState " + m_TempStateName);
            return;
        }

        // The state is given the data through its UpdateState instead of Load, and is then
        // deactivated and registered the same way AddState does it.
        fsmState.UpdateState(this, stateData);

        fsmState.transform.DoRecursively((x) => x.gameObject.SetActive(false));
        m_States.Add(fsmStateTypes, fsmState);
    }

	/// <summary>
	/// Requires Load to have set m_FSMInfo first. The unit is held weakly and the FSM object is
	/// reparented under the unit's transform. Clip loads then start for every enabled state except
	/// the wait state.
	/// </summary>
	public void Initialize(Unit unit)
	{

        if (null == unit)
        {
            DebugFileLogger.LogError("null == unit");
            return;
        }

		if(m_FSMInfo==null)
		{
			DebugFileLogger.LogError("null == m_FSMInfo");
			return;
		}

        m_OwnerUnit = new WeakReferenceEx<Unit>();
        m_OwnerUnit.Target = unit;        
        if (null == m_OwnerUnit)
        {
            DebugFileLogger.LogError("null == m_OwnerUnit");
            return;
        }

        gameObject.transform.parent = m_OwnerUnit.Target.transform;

        var anims = m_OwnerUnit.Target.animation;

		// apear
        if (m_FSMInfo.apearState.use)
		{
            AddAnimationClip(anims, fsmInfo.apearState);
		}
		
        if (m_FSMInfo.idleState.use)
            AddAnimationClip(anims, fsmInfo.idleState);

        if (m_FSMInfo.emotionState.use)
            AddAnimationClip(anims, fsmInfo.emotionState);

        if (m_FSMInfo.battleState.use)
            AddAnimationClip(anims, fsmInfo.battleState);

        if (m_FSMInfo.deathState.use)
            AddAnimationClip(anims, fsmInfo.deathState);

        if (m_FSMInfo.disappearState.use)
            AddAnimationClip(anims, fsmInfo.disappearState);

        if (m_FSMInfo.restoreState.use)
            AddAnimationClip(anims, fsmInfo.restoreState);
	}
	
    /// <summary>
    /// A lighter form of Initialize. It requests only the battle idle action's clips, and only when
    /// the battle state is enabled. When includeEmotion is set it also requests the battle message
    /// and emotion win actions, and those two are looked up regardless of the use flags. A missing
    /// action gives null from FirstOrDefault, which the StateAction overload ignores.
    /// </summary>
    public void SimpleInitialize(Unit unit, bool includeEmotion = false)
    {
        if (null == unit)
        {
            DebugFileLogger.LogError("null == unit");
            return;
        }

        if (m_FSMInfo == null)
        {
            DebugFileLogger.LogError("null == m_FSMInfo");
            return;
        }

        m_OwnerUnit = new WeakReferenceEx<Unit>();
        m_OwnerUnit.Target = unit;
        if (null == m_OwnerUnit)
        {
            DebugFileLogger.LogError("null == m_OwnerUnit");
            return;
        }

        gameObject.transform.parent = m_OwnerUnit.Target.transform;

        var anims = m_OwnerUnit.Target.animation;

        if (m_FSMInfo.battleState.use)
            AddAnimationClip(anims, fsmInfo.battleState.actions.Where(x => x.Value.actionType == FSMStateActionTypes.BattleIdleAction).Select(x => x.Value).FirstOrDefault());

        if (includeEmotion)
        {
            AddAnimationClip(anims, fsmInfo.battleState.actions.Where(x => x.Value.actionType == FSMStateActionTypes.BattleMesAction).Select(x => x.Value).FirstOrDefault());
            AddAnimationClip(anims, fsmInfo.emotionState.actions.Where(x => x.Value.actionType == FSMStateActionTypes.EmotionWinAction).Select(x => x.Value).FirstOrDefault());
        }
    }

    /// <summary>
    /// Registers an existing child state by its name without reloading or deactivating it. The
    /// direct cast throws if the component found by that name is not an FSMState.
    /// </summary>
    private void LoadState(FSMStateTypes fsmStateTypes)
    {
        if (null == m_States)
        {
            DebugFileLogger.LogError("null == m_States");
            return;
        }

        m_TempStateName = fsmStateTypes.ToString();
        var trState = gameObject.transform.FindChild(m_TempStateName);
        if (null == trState)
        {
            DebugFileLogger.LogError("null == trState " + m_TempStateName);
            return;
        }

        m_States.Add(fsmStateTypes, (FSMState)trState.gameObject.GetComponent(m_TempStateName));
    }
	
	/// <summary>
	/// Walks every action of the state and every info inside each action. Each non-empty animation
	/// name starts its own LoadAnimations coroutine. The bundle name is cha_ani_ plus the animation
	/// name with every @ turned into _, while the asset name keeps the original. For example,
	/// hero@run loads asset hero@run from bundle cha_ani_hero_run.
	/// </summary>
	private void AddAnimationClip(Animation anims, FSMData.FSMInfo.State stateData)
	{
		stateData.actions.Each(x => x.Value.infos.Each(y =>
			{
		            if (!string.IsNullOrEmpty(y.Value.animationInfo.name))
		            {
		            	string suffixName = y.Value.animationInfo.name.Replace("@", "_");
		            	CoroutineEx.StartCoroutineEx(this, "LoadAnimations", new object[] { "cha_ani_" + suffixName, y.Value.animationInfo.name }, null, null);
		            }
				}));
	}

    /// <summary>
    /// Does the same per-info loading as the overload above, but for a single action. A null action
    /// is skipped, so FirstOrDefault results can be passed in directly.
    /// </summary>
    private void AddAnimationClip(Animation anims, FSMData.FSMInfo.State.StateAction stateAction)
    {
        if (stateAction == null)
            return;

        stateAction.infos.Each(y =>
        {
            if (!string.IsNullOrEmpty(y.Value.animationInfo.name))
            {
                string suffixName = y.Value.animationInfo.name.Replace("@", "_");
                CoroutineEx.StartCoroutineEx(this, "LoadAnimations", new object[] { "cha_ani_" + suffixName, y.Value.animationInfo.name }, null, null);
            }
        });
    }

    private IEnumerator LoadAnimations(string assetBundleName, string assetName)
    {
        if (string.IsNullOrEmpty(assetBundleName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(assetBundleName)");
            yield break;
        }

        if (string.IsNullOrEmpty(assetName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(assetName)");
            yield break;
        }

        // Suspends until the bundle load finishes, and only then queries AssetBundleMgr for the
        // clip.
        yield return new WaitForLoadAssetBundle(assetBundleName, assetName, typeof(AnimationClip));
		
        var animationClip = AssetBundleMgr.instance.GetAsset(assetBundleName, assetName, typeof(AnimationClip)) as AnimationClip;
        // A clip is added under its own name only if the unit's Animation has no clip of that name
        // yet. When several states share an animation, each starts a coroutine, but the clip is
        // added only once.
        if(null != animationClip && null == m_OwnerUnit.Target.animation.GetClip(animationClip.name))
        {
        	m_OwnerUnit.Target.animation.AddClip(animationClip, animationClip.name);
        	m_OwnerUnit.Target.animation[animationClip.name].layer = 0;
        }
    }
    
    /// <summary>
    /// Stops the coroutines on each state component and on each of its actions before emptying the
    /// lookup. The state GameObjects are not destroyed and stay parented here, which lets UpdateFSM
    /// find and re-register them later.
    /// </summary>
    public void Release()
    {

        if (null !=m_States)
        {
            m_States.Each(x =>
                {
                    CoroutineEx.StopAllCoroutineEx(x.Value);
                    x.Value.m_StateAction.Each(y =>
                    	{
                    		CoroutineEx.StopAllCoroutineEx(y.Value);
                    	});
                });

            m_States.Clear();
        }

        m_OwnerUnit = null;
        FSMMgr.instance.RestoreFSM(this);
    }
    
    /// <summary>
    /// Unlike Release, this sets the lookup to null and does not call FSMMgr.
    /// </summary>
    private void OnDestroy()
    {
        if (m_States != null)
        {
            m_States.Clear();
            m_States = null;
        }

        m_OwnerUnit = null;
    }

    public FSMState GetState(FSMStateTypes fsmStateType)
    {
        if (FSMStateTypes.None == fsmStateType)
        {
            DebugFileLogger.LogError("fsmStateType == FSMStateTypes.None");
            return null;
        }

        if (null == m_States)
        {
            DebugFileLogger.LogError("null == m_States");
            return null;
        }

        // The type is read directly from the lookup with no membership check. What happens for a
        // type that was never added depends on Ev.Lookup's indexer.
        return m_States[fsmStateType];
    }

    public bool SetState(FSMStateTypes fsmStateType, bool ignoreStateLayer = false)
    {
        // Asking for the current type again is a no-op that returns true. ignoreStateLayer is
        // passed on to the overload.
        if (null != m_CurrentState && m_CurrentState.stateType == fsmStateType)
            return true;

        return SetState(GetState(fsmStateType), ignoreStateLayer);
    }

    public bool SetState(FSMState state, bool ignoreStateLayer = false)
    {
        if (null == state)
        {
            DebugFileLogger.LogError("m_TempState == null");
            return false;
        }

        // Selecting the current state's type again only reactivates its GameObject. OnEnter is not
        // called again and no layer check applies.
        if (null != m_CurrentState && m_CurrentState.stateType == state.stateType)
        {
            if (null != m_CurrentState.gameObject)
                m_CurrentState.gameObject.SetActive(true);
            return true;
        }

        if (null != m_CurrentState)
        {
            // A leaving state is replaced only when layers allow it: a layer of -1 on either side
            // lets any switch through, otherwise the incoming state needs a layer at least as
            // high. Example: current layer 2, incoming layer 1 returns false; incoming layer 2 or
            // 3 switches. The incoming layer is read from the state argument.
            if (ignoreStateLayer || -1 == state.layer || -1 == m_CurrentState.layer || m_CurrentState.layer <= state.layer)
            {
                // OnLeave runs before the old state is deactivated, and OnEnter runs before the
                // new state is activated.
                m_CurrentState.OnLeave();
                m_CurrentState.gameObject.SetActive(false);
            }
            else
            {
                return false;
            }
        }

        // When there is no current state, as right after loading, the incoming state is entered
        // without any layer check.
        m_CurrentState = state;

        if (null != m_CurrentState)
        {
            m_CurrentState.OnEnter();
            if (null != m_CurrentState.gameObject)
                m_CurrentState.gameObject.SetActive(true);
        }

        return true;
    }

    public FSMStateAction GetAction(FSMStateActionTypes actionType)
    {
        if (FSMStateActionTypes.None == actionType)
        {
            DebugFileLogger.LogError("actionType == FSMStateActionTypes.None");
            return null;
        }

        if (null == m_States)
        {
            DebugFileLogger.LogError("null == m_States");
            return null;
        }

        // Picks the first non-null state, in the lookup's enumeration order, that reports
        // containing the action, then asks that state for the action object. If two states
        // contained the same action type, only the first would be reached.
        m_TempState = m_States.Where(x => null != x.Value).Select(x => x.Value).FirstOrDefault(x => x.Contains(actionType));
        if (null == m_TempState)
        {
            DebugFileLogger.LogError("null == m_TempState");
            return null;
        }

        return m_TempState.GetAction(actionType);
    }

    public bool CanAcceptAction(FSMStateActionTypes actionType)
    {
        m_TempAction = GetAction(actionType);
        if (null == m_TempAction)
        {
            DebugFileLogger.LogError("null == " + actionType.ToString());
            return false;
        }

        m_TempState = m_TempAction.state;
        if (null == m_TempState)
        {
            DebugFileLogger.LogError("null == m_TempState");
            return false;
        }

        if (null != m_CurrentState)
        {
            // This rule differs from SetState's: a -1 layer on either side refuses here instead of
            // allowing the switch, and a target layer below the current one also refuses. For
            // example, current 2 and target 3 passes on to the current state's own check, while
            // current 3 and target 2 returns false.
            if (-1 == m_TempState.layer || -1 == m_CurrentState.layer || m_CurrentState.layer > m_TempState.layer)
                return false;
            return m_CurrentState.CanAcceptAction(actionType);
        }

        return true; // null == m_CurrentState;
    }

    public bool SetAction(FSMStateActionTypes actionType, bool ignoreStateLayer = false, bool ignoreActionLayer = false, bool isComplete = false)
    {
        // Switches to the state that owns the action, keeping the layer rule unless
        // ignoreStateLayer is set. That state then applies the action with ignoreActionLayer and
        // isComplete. If SetState returns false, the current state is left as it was.
        m_TempAction = GetAction(actionType);
        if (null == m_TempAction)
        {
            DebugFileLogger.LogError("null == " + actionType.ToString());
            return false;
        }

        var tempState = m_TempAction.state;
        if (null == tempState)
        {
            DebugFileLogger.LogError("null == tempState");
            return false;
        }

        if (!SetState(tempState, ignoreStateLayer))
            return false;

        // Reads the action's owner again after OnLeave and OnEnter have run. On a mismatch the
        // state switch has already happened, but the action is not started.
        if (m_TempAction.state != tempState)
        {
            DebugFileLogger.LogError("m_TempAction.state != tempState");
            return false;
        }

        return tempState.SetAction(actionType, ignoreActionLayer, isComplete);
    }
}
