/*
 * Base component for one state of a unit's state machine; it owns the state's action components,
 * keyed by action type, and switches which one is current. The lookup is filled in one of three
 * ways. Load builds child objects and components from state data, UpdateState goes the other way
 * and rewrites the state data from existing children, and Initialize gathers action components
 * already in the hierarchy. SetAction then moves between actions by their layer rules and keeps
 * only the current action's GameObject active.
 */
using System;
using UnityEngine;
using static FSMData;

public abstract class FSMState : MonoBehaviour
{
    FSM m_FSM;
    FSMData.FSMInfo.State m_StateData;
    [SerializeField]FSMStateAction m_CurrentAction; // 확인용.
    FSMStateAction m_TempStateAction;
    /// <summary>
    /// Holds one action per type; registering a type again replaces the earlier component in the
    /// lookup but leaves its GameObject in place.
    /// </summary>
    public Ev.Lookup <FSMStateActionTypes, FSMStateAction> m_StateAction = new Ev.Lookup<FSMStateActionTypes, FSMStateAction>();

    string m_TempActionTypeName = string.Empty;
    
    public event Ev.EventHandler OnEnterStateEvent;
    public event Ev.EventHandler OnLeaveStateEvent;

    public FSM fsm
    {
        get
        {
            return m_FSM;
        }
    }

    public virtual bool readyBattle
    {
        get
        {
            return true;
        }
    }
    public FSMData.FSMInfo.State stateData
    {
        get
        {
            return m_StateData;
        }
    }

    public abstract FSMStateTypes stateType { get; }
    public abstract bool applyDamage { get; }
    public abstract DamagedProcessingTypes damageProcessingType { get; }
    public FSMStateAction currentAction
    {
        get
        {
            return m_CurrentAction;
        }
    }
    public abstract int layer { get; }

    /// <summary>
    /// Nothing is stored unless both arguments are non-null. For each entry of stateData.actions,
    /// the action type's name is used to name a new child GameObject and to add a component of that
    /// type to it. The entry key becomes the action's index. A component that is not an
    /// FSMStateAction is not registered, but its child object stays.
    /// </summary>
    public void Load(FSM fsm, FSMData.FSMInfo.State stateData)
    {
        if (fsm == null)
        {
            DebugFileLogger.LogError("fsm == null");
            return;
        }
        if (stateData == null)
        {
            DebugFileLogger.LogError("stateData == null");
            return;
        }

        m_FSM = fsm;
        m_StateData = stateData;

        stateData.actions.Each((x) =>
        {
            m_TempActionTypeName = string.Empty;
            m_TempActionTypeName = x.Value.actionType.ToString();

            if (string.IsNullOrEmpty(m_TempActionTypeName) == false)
            {
                GameObject temp = new GameObject(m_TempActionTypeName);
                temp.transform.parent = gameObject.transform;

                FSMStateAction stateAction = temp.AddComponent(m_TempActionTypeName) as FSMStateAction;
                if (null != stateAction)
                {
                    stateAction.Load(this, x.Value);
                    stateAction.index = x.Key;
                    
                    if (m_StateAction.ContainsKey(x.Value.actionType))
                    {
                        m_StateAction[x.Value.actionType] = stateAction;
                    }
                    else
                    {
                        m_StateAction.Add(x.Value.actionType, stateAction);
                    }
                }
            }
        });
    }

    /// <summary>
    /// Rebuilds stateData.actions from the action objects under this state, the opposite direction
    /// to Load. It only runs while the lookup is empty; once Load or an earlier call has registered
    /// actions, it returns without changing anything.
    /// </summary>
    public void UpdateState(FSM fsm, FSMData.FSMInfo.State stateData)
    {
        if(fsm == null)
        {
            DebugFileLogger.LogError("fsm == null");
            return;
        }
        if(stateData == null)
        {
            DebugFileLogger.LogError("stateData == null");
            return;
        }
        
        if (m_StateAction.Count != 0)
        {
            return;
        }

        m_StateAction.Clear();

        m_FSM = fsm;
        m_StateData = stateData;
        m_StateData.actions.Clear();

        foreach (Transform t in transform)
        {
            // Each child's name serves as the component type name and, further down, as the
            // FSMStateActionTypes member to parse, which matches how Load names the objects it
            // creates.
            m_TempActionTypeName = t.gameObject.name;
            GameObject obj = t.gameObject;
            if(null == obj)            
            {
                
            }
            else
            {
                FSMStateAction stateAction = obj.GetComponent(m_TempActionTypeName) as FSMStateAction;
                if(null != stateAction)
                {
                    stateData.actions.Add(stateAction.index,stateAction.actionInfo);
                    stateAction.UpdateAction(this);

                    // Enum.Parse throws if the name is not an FSMStateActionTypes member; reaching
                    // this line already required a component of that name.
                    FSMStateActionTypes actionType = (FSMStateActionTypes)Enum.Parse(typeof(FSMStateActionTypes), m_TempActionTypeName);

                    if(m_StateAction.ContainsKey(actionType))
                    {
                        m_StateAction[actionType] = stateAction;                       
                    }
                    else
                    {
                        m_StateAction.Add(actionType, stateAction);
                    }
                }
                else
                {
                    DebugFileLogger.LogError("null != stateAction " + m_TempActionTypeName);
                }
            }
        }
    }

    /// <summary>
    /// Registers every FSMStateAction found by walking this state's transform hierarchy and binds
    /// each one to this state. State data is not read. A later component of the same action type
    /// replaces an earlier one.
    /// </summary>
    public void Initialize(FSM fsm)
    {
        if (fsm == null)
        {
            DebugFileLogger.LogError("fsm == null");
            return;
        }
        m_FSM = fsm;

        gameObject.transform.DoRecursively(x =>
        {
            FSMStateAction stateAction = x.gameObject.GetComponent<FSMStateAction>();

            if (null != stateAction)
            {
                if (m_StateAction.ContainsKey(stateAction.actionType))
                {
                    stateAction.Initialize(this);
                    m_StateAction[stateAction.actionType] = stateAction;
                }
                else
                {
                    stateAction.Initialize(this);
                    m_StateAction.Add(stateAction.actionType, stateAction);
                }
            }
        });
    }

    public bool Contains(FSMStateActionTypes actionType)
    {
        return GetAction(actionType) != null;
    }

    /// <summary>
    /// None is logged as a caller error. A type that was never registered returns null without a
    /// log, and Contains relies on this.
    /// </summary>
    public FSMStateAction GetAction(FSMStateActionTypes actionType)
    {
        if (actionType == FSMStateActionTypes.None)
        {
            DebugFileLogger.LogError("actionType == FSMStateActionTypes.None");
            return null;
        }

        FSMStateAction action = null;
        if (!m_StateAction.TryGetValue(actionType, out action))
        {
            return null;
        }
        return action;
    }

    /// <summary>
    /// Answers whether a layer-checked switch would be allowed, without changing anything. With no
    /// current action, any registered type is accepted. Otherwise, a layer of -1 on either side
    /// refuses and a higher current layer refuses. An equal layer defers to the current action, and
    /// a higher requested layer is accepted: current 2 and request 3 gives true, current 3 and
    /// request 2 gives false.
    /// </summary>
    public bool CanAcceptAction(FSMStateActionTypes actionType)
    {
        m_TempStateAction = GetAction(actionType);
        if (null == m_TempStateAction)
        {
            DebugFileLogger.LogError("null == m_TempStateAction");
            return false;
        }

        if (null != m_CurrentAction)
        {
            if (m_TempStateAction.layer == -1 ||
                m_CurrentAction.layer == -1 ||
                m_CurrentAction.layer > m_TempStateAction.layer)
            {
                return false;
            }
            else if (m_CurrentAction.layer == m_TempStateAction.layer)
            {
                return m_CurrentAction.CanAcceptAction(actionType);
            }
        }

        return true;
    }

    /// <summary>
    /// Returns whether the switch happened. A completed current action gets OnEndAction and skips
    /// every check. Otherwise the switch is refused only when layers are not ignored, neither layer
    /// is -1, the current layer is at or above the requested one, and the current action declines.
    /// For example, current 3, request 3 and a declining action returns false and changes nothing;
    /// in every other case the current action gets OnCancelAction.
    /// </summary>
    public bool SetAction(FSMStateActionTypes actionType, 
                          bool ignoreActionLayer = false,  // Layer 체크 무시  
                          bool isComplete = false)         // 정상적인 완료인지 체크 
    {
        m_TempStateAction = GetAction(actionType);
        if (null == m_TempStateAction)
        {
            DebugFileLogger.LogError("null == m_TempStateAction");
            return false;
        }

        if (null != m_CurrentAction)
        {
            if (isComplete)
            {
                m_CurrentAction.OnEndAction();
            }
            else
            {
                if (!ignoreActionLayer && 
                    m_TempStateAction.layer != -1 &&
                    m_CurrentAction.layer != -1 &&
                    m_CurrentAction.layer >= m_TempStateAction.layer &&
                    false == m_CurrentAction.CanAcceptAction(actionType))
                {
                    return false;
                }
                m_CurrentAction.OnCancelAction(actionType);
            }
            
            // Requesting the action that is already current ends or cancels it, deactivates it,
            // and then reactivates and starts it again.
            m_CurrentAction.gameObject.SetActive(false);
            
        }

        // The new action becomes current before OnStartAction runs, so a SetAction call made from
        // inside OnStartAction treats it as the action to replace.
        m_CurrentAction = m_TempStateAction;
        m_CurrentAction.gameObject.SetActive(true);
        m_CurrentAction.OnStartAction();

        return true;
    }

    #region State Event
    /// <summary>
    /// Raises the enter event only when a handler is attached and the owner exists and is alive;
    /// otherwise it logs and returns without raising it.
    /// </summary>
    public virtual void OnEnter()
    {
        if(null != OnEnterStateEvent)
        {
            if(null == fsm)
            {
                DebugFileLogger.LogError("fsm == null");
                return;
            }
            if(null == fsm.owenrUnit)
            {
                DebugFileLogger.LogError("fsm.owenrUnit == null");
                return;
            }
            if(false == fsm.owenrUnit.IsAlive)
            {
                DebugFileLogger.LogError("fsm.owenrUnit.IsAlive == false");
                return;
            }
            
            OnEnterStateEvent(new Ev.EnterStateEvent()
            {
                target = fsm.owenrUnit.Target
            });
        }
    }

    /// <summary>
    /// Unlike OnEnter, the leave event is raised without checking the owner. The current action is
    /// then cancelled with None as the next type, deactivated and cleared, so the next SetAction
    /// meets no current action and no layer check.
    /// </summary>
    public virtual void OnLeave()
    {
        if(null != OnLeaveStateEvent)
        {
            OnLeaveStateEvent(new Ev.LeaveStateEvent()
            {
                target = fsm.owenrUnit.Target
            });
        }

        if(null != m_CurrentAction)
        {   
            m_CurrentAction.OnCancelAction(FSMStateActionTypes.None);
            m_CurrentAction.gameObject.SetActive(false);
        }

        m_CurrentAction = null;

    }
    #endregion

    public abstract void Update();

    public void OnDestroy()
    {
        if (m_StateAction != null)
        {
            m_StateAction.Clear();
            m_StateAction = null;
        }
    }
}
