/*
 * Keeps a table of AIStateAction components keyed by their stateActionType and keeps the owning
 * Unit's container target lists in step as other units appear and disappear. Initialize must run
 * first. It stores the owner, registers and initializes every AIStateAction found on the direct
 * children, then parents this object under the owner. OnUnitAppear and OnUnitDisappear read the
 * owner's container, so they only log and return until a live owner is set. Pause and Stop are
 * independent flags combined by IsPlay, and Release resets everything, including releasing each
 * registered action.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Ev;


public class AI : MonoBehaviour
{
    public int                                  id;
    public Ev.WeakReferenceEx<Unit>             owner;

    /// <summary>
    /// Filled by Initialize and AddAIStateActions and read by GetAIStateActions.
    /// </summary>
    private Ev.Lookup<FSMStateActionTypes, AIStateAction>   m_AIStateActions = new Ev.Lookup<FSMStateActionTypes, AIStateAction>();
    /// <summary>
    /// Scratch field that also receives the out value in GetAIStateActions, so it holds whatever
    /// was last looked up.
    /// </summary>
    private AIStateAction                       m_TempAIStateAction;
    private Ev.ExContainer                      m_TempContainer;
    private bool                                m_Pause;
    private bool                                m_Stop;

    private void OnDestroy()
    {
        // Unlike Release, this clears the table without calling Release on each action.
        m_TempAIStateAction = null;

        m_AIStateActions.Clear();
    }

    public void Release()
    {
        owner                   = null;

        m_TempAIStateAction     = null;
        m_TempContainer         = null;

        // Clearing both flags here makes IsPlay true again after Release.
        m_Pause                 = false;
        m_Stop                  = false;

        if (m_AIStateActions != null)
        {
            m_AIStateActions.Each(x => {
                x.Value.Release();
            });
            m_AIStateActions.Clear();
        }
    }

    public void Initialize(Unit ownerUnit)
    {
        if (null == ownerUnit)
        {
            DebugFileLogger.LogError("null == owner");
            return;
        }

        owner = new WeakReferenceEx<Unit>() { Target = ownerUnit };

        // Clearing first means a repeated Initialize keeps only the children present now.
        m_AIStateActions.Clear();

        // Iterating a Transform visits direct children only; children without an AIStateAction are
        // skipped.
        foreach (Transform child in transform)
        {
            m_TempAIStateAction = child.gameObject.GetComponent<AIStateAction>();
            if (null == m_TempAIStateAction)
                continue;

            m_TempAIStateAction.Initialize(this);

            m_AIStateActions.Add(m_TempAIStateAction.stateActionType, m_TempAIStateAction);
        }

        // Reparenting comes after the child scan; the null-owner early return leaves the parent
        // unchanged.
        transform.parent = ownerUnit.transform;
    }

    public void AddAIStateActions(AIStateAction aiStateAction)
    {
        if (aiStateAction == null)
        {
            DebugFileLogger.LogError("aiStateAction == null");
            return;
        }

        // Parenting the action under this object lets a later Initialize find it again in the
        // child scan.
        aiStateAction.transform.parent = this.transform;

        m_AIStateActions.Add(aiStateAction.stateActionType, aiStateAction);
    }

    public AIStateAction GetAIStateActions(FSMStateActionTypes stateActionType)
    {
        // Returns null both for None (logged) and for a type with no registered action.
        if (FSMStateActionTypes.None == stateActionType)
        {
            DebugFileLogger.LogError("stateActionType == FSMStateActionTypes.None");
            return null;
        }

        if (m_AIStateActions.TryGetValue(stateActionType, out m_TempAIStateAction) == false)
            return null;

        return m_TempAIStateAction;
    }

    public void OnUnitDisappear(Unit unit)
    {
        if (null == unit)
        {
            DebugFileLogger.LogError("null == unit");
            return;
        }
        if (owner == null)
        {
            DebugFileLogger.LogError("null == owner");
            return;
        }
        if (owner.IsAlive == false)
        {
            DebugFileLogger.LogError("owner.IsAlive == false");
            return;
        }
        if (null == owner.Target.container)
            return;

        m_TempContainer = owner.Target.container;

        // The current target is dropped if it is the departing unit.
        if (m_TempContainer.target != null && m_TempContainer.target.IsAlive && m_TempContainer.target.Target == unit)
            m_TempContainer.target = null;

        // FindIndex removes only the first match, so a unit added twice by OnUnitAppear leaves one
        // entry after one disappearance.
        var targetIndex = m_TempContainer.targetList.FindIndex(x=>
            x != null && x.IsAlive && x.Target == unit
        );
        if (targetIndex != -1)
            m_TempContainer.targetList.RemoveAt(targetIndex);

        var attackerIndex = m_TempContainer.attackerList.FindIndex(x =>
            x != null && x.attacker.IsAlive && x.attacker.Target == unit
        );
        if (attackerIndex != -1)
            m_TempContainer.attackerList.RemoveAt(attackerIndex);
    }

    public void OnUnitAppear(Unit unit)
    {
        if (null == unit)
        {
            DebugFileLogger.LogError("null == unit");
            return;
        }
        if (owner == null)
        {
            DebugFileLogger.LogError("null == owner");
            return;
        }
        if (owner.IsAlive == false)
        {
            DebugFileLogger.LogError("owner.IsAlive == false");
            return;
        }
        if (null == owner.Target.container)
            return;

        // Only opposing units are added: the owner itself and same-team units are ignored.
        if (owner.Target == unit)
            return;

        if (owner.Target.teamType == unit.teamType)
            return;

        m_TempContainer = owner.Target.container;

        if (m_TempContainer.target != null && m_TempContainer.target.IsAlive && m_TempContainer.target.Target == unit)
            m_TempContainer.target = null;

        // There is no duplicate check, so each call appends another entry for the unit.
        m_TempContainer.targetList.Add((WeakReferenceEx<Unit>)unit);
    }

    public void Stop()
    {
        m_Stop = true;
    }

    public void Pause(float time = 0f)
    {
        m_Pause = true;

        // A time of zero or less pauses until Resume is called. For example, Pause(2f) sets the
        // flag and resumes after 2 seconds.
        if (time <= 0f)
            return;

        // The coroutine is started by name, so the string must match PauseTime.
        CoroutineEx.StartCoroutineEx(this, "PauseTime", new object[] { time }, null, null);
    }

    private IEnumerator PauseTime(float time)
    {
        yield return new WaitForSeccond(time);
        // This clears the pause even if another Pause call happened during the wait.
        Resume();
    }

    public void Resume()
    {
        m_Pause = false;
    }

    /// <summary>
    /// 실행중인지 확인하는 메서드.
    /// </summary>
    public bool IsPlay()
    {
        // Stop has no undo other than Release, so a stopped AI never reports playing again until
        // released.
        return !m_Pause && !m_Stop;
    }
    /// <summary>
    /// 정지된 상태인지 확인하는 메서드.
    /// </summary>
    public bool IsPause()
    {
        return m_Pause;
    }
    /// <summary>
    /// Stop 상태인지 확인하는 메서드.
    /// </summary>
    public bool IsStop()
    {
        return m_Stop;
    }
}
