/*
 * Shows a bench party member as a summon near the leader for a fixed time. Initialize places it
 * behind and to one side of the leader, turns it toward the leader's target, and hides it from
 * targeting while making it unbeatable. It then starts two coroutines: PlaySummon pauses the
 * summon's AI and plays its appear animation and win emotion, and PlaySummonTime calls Clear after
 * summonTime seconds. Clear and Release hide the unit again, restore the saved flags and destroy
 * this component.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class SummonInfo
{
    public Unit owner         = null;
    public PartyIndex partyIndex  = PartyIndex.Leader;
    public int skillIndex     = 0;
    /// <summary>
    /// Passed to the owner AI's Pause when PlaySummon starts.
    /// </summary>
    public float aiPausetime  = 0.0f;
    /// <summary>
    /// The number of seconds PlaySummonTime waits before Clear ends the summon.
    /// </summary>
    public float summonTime   = 0.0f;
    public RequestEffectInfo appearEffectInfo = null;
    public RequestEffectInfo disappearEffectInfo = null;
    // 생성 위치
    public Vector3 offset = new Vector3(0.0f, 0.0f, 0.0f);
    // 등장 했을때 BattleIdleAction에서 나타나는 모션
    public string  appearAnimationName = string.Empty;
    // 스킬 실행 동작
    public string  skillAnimationName = string.Empty;
    // 등장 이펙트
    public string  appearEffect = string.Empty;
    // 퇴장 이펙트
    public string  disappearEffect = string.Empty;
}

public class Summon : MonoBehaviour
{
    [SerializeField] private float       m_AIPauseTime;
    [SerializeField] private float       m_SummonTime;
    /// <summary>
    /// Holds the caller's SummonInfo. It is set to null during teardown, and any later use of the
    /// owner depends on it.
    /// </summary>
    [SerializeField] private SummonInfo  m_SummonInfo = null;
    [SerializeField] private bool        m_Unbeatable = false;
    [SerializeField] private Vector3     m_StartPosition       = Vector3.zero;
    [SerializeField] private Vector3     m_TargetPosition      = Vector3.zero;
    /// <summary>
    /// Holds the owner's canTarget value from before Initialize set it to false.
    /// </summary>
    [SerializeField] private bool        m_CanTarget = true;
    private string m_AppearAnimationName = string.Empty;
    
    public void Initialize(SummonInfo summonInfo)
    {
        if (null == summonInfo)
        {
            DebugFileLogger.LogError("null == summonInfo");
            DestroyImmediate(this);
            return;
        }

        if (null == summonInfo.owner)
        {
            DebugFileLogger.LogError("null == summonInfo.owner");
            DestroyImmediate(this);
            return;
        }
        m_SummonInfo = summonInfo;

        Unit me = summonInfo.owner;

        if (UnitMgr.instance == null)
        {
            DebugFileLogger.LogError("UnitMgr.instance == null");
            DestroyImmediate(this);
            return;
        }

        if (UnitMgr.instance.me == null)
        {
            DebugFileLogger.LogError("UnitMgr.instance.me == null");
            DestroyImmediate(this);
            return;
        }

        if (UnitMgr.instance.me.IsAlive == false)
        {
            DebugFileLogger.LogError("UnitMgr.instance.me.IsAlive == false");
            DestroyImmediate(this);
            return;
        }

        if (UnitMgr.instance.me.Target == null)
        {
            DebugFileLogger.LogError("UnitMgr.instance.me.Target == null");
            DestroyImmediate(this);
            return;
        }

        // The leader is taken from UnitMgr's me.Target, not from SummonInfo, and its current
        // movement is cleared before the summon is placed.
        Unit leader = UnitMgr.instance.me.Target;
        leader.ClearMovement();

        if (leader.container == null)
        {
            DebugFileLogger.LogError("leader.container == null");
            DestroyImmediate(this);
            return;
        }

        if (leader.container.target == null)
        {
            DebugFileLogger.LogError("leader.container.target == null");
            DestroyImmediate(this);
            return;
        }

        if (leader.container.target.IsAlive == false)
        {
            DebugFileLogger.LogError("leader.container.target.IsAlive == false");
            DestroyImmediate(this);
            return;
        }

        // The leader slot cannot be summoned. Only bench slots are accepted.
        if (PartyIndex.Leader == m_SummonInfo.partyIndex)
        {
            DebugFileLogger.LogError("m_SummonInfo.partyIndex == PartyIndex.Leader");
            DestroyImmediate(this);
            return;
        }

        Unit owner = leader;
        // x moves along the leader's right axis, mirrored for Bench1, and z moves behind it.
        // Example: leader at the origin facing +z with offset (2,0,3) gives (-2,0,-3) for Bench1
        // and (2,0,-3) otherwise. Unlike Striker, the point is not snapped to the pathfinding
        // graph.
        Vector3 roundOffVector = (m_SummonInfo.partyIndex == PartyIndex.Bench1)? 
            -owner.transform.right * m_SummonInfo.offset.x : owner.transform.right * m_SummonInfo.offset.x;
        roundOffVector += (-owner.transform.forward * m_SummonInfo.offset.z);

        m_StartPosition = owner.transform.position + roundOffVector;
        me.transform.position = m_StartPosition;
        if (me.container == null)
        {
            DebugFileLogger.Log("me.container == null");
            DestroyImmediate(this);
            return;
        }

        UpdateDirection(me.transform, leader.container.target.Target.transform.position - me.transform.position);

        if (leader.fsm == null)
        {
            DebugFileLogger.LogError("leader.fsm == null");
            DestroyImmediate(this);
            return;
        }

        // canTarget and unbeatable are saved, then forced, so Release and Clear can restore
        // the originals.
        m_CanTarget = me.canTarget;
        me.canTarget = false; 
        m_Unbeatable = me.unbeatable;
        me.unbeatable = true;

        PlayEffect(SummonStateTypes.Appear);

        me.gameObject.SetActive(true);
        me.shadowObjet.SetActive(true);

        m_AIPauseTime  = m_SummonInfo.aiPausetime;
        m_SummonTime = m_SummonInfo.summonTime;
        // Both coroutines are started by name. Clear stops PlaySummon by that name before it
        // destroys the component.
        CoroutineEx.StartCoroutineEx(this, "PlaySummon", new object[] { m_AIPauseTime }, null, null);
        CoroutineEx.StartCoroutineEx(this, "PlaySummonTime", new object[] { m_SummonTime }, null, null);
    }

    void UpdateDirection(Transform tr, Vector3 diff)
    {
        if (null == tr)
        {
            DebugFileLogger.LogError("UpdateDirection");
            return;
        }

        Quaternion qua = Quaternion.LookRotation(diff, Vector3.up);
        qua.z = 0;
        qua.x = 0;
        tr.rotation = qua;
    }

    void OnDestory()
    {
        Release();
    }

    /// <summary>
    /// Hides the owner, restores canTarget and unbeatable, and sets the info to null before it
    /// destroys this component. It plays no effect and does not change the FSM action.
    /// </summary>
    void Release()
    {
        CoroutineEx.StopCoroutineEx(this, "PlaySummon");
        
        if (null != m_SummonInfo && null != m_SummonInfo.owner)
        {
            m_SummonInfo.owner.gameObject.SetActive(false);
            m_SummonInfo.owner.shadowObjet.SetActive(false);
            m_SummonInfo.owner.gameObject.transform.position = new Vector3(0.0f, 1000.0f, 0.0f);
            m_SummonInfo.owner.canTarget = m_CanTarget;
            m_SummonInfo.owner.unbeatable = m_Unbeatable;

            m_SummonInfo = null;
        }

        DestroyImmediate(this);
    }

    //////////////////////////////////////////////////////////////////////////
    void PlayEffect(SummonStateTypes summonState)
    {
        RequestEffectInfo requestEffectInfo = (SummonStateTypes.Appear == summonState) ?
            m_SummonInfo.appearEffectInfo : m_SummonInfo.disappearEffectInfo;

        if (null == requestEffectInfo)
        {
            DebugFileLogger.LogError("null == requestEffectInfo");
            return;
        }

        requestEffectInfo.offset += transform.position;
        EffectMgr.instance.PlayEffect(requestEffectInfo);
    }
    //////////////////////////////////////////////////////////////////////////

    private void Clear()
    {
        // Sets the owner to WaitAction before it deactivates it, so the unit does not keep its
        // skill or emotion action while hidden.
        if (null != m_SummonInfo.owner)
        {
            PlayEffect(SummonStateTypes.DisAppear);

            m_SummonInfo.owner.fsm.SetAction(FSMStateActionTypes.WaitAction, true, true);
            m_SummonInfo.owner.gameObject.SetActive(false);
            m_SummonInfo.owner.shadowObjet.SetActive(false);
            m_SummonInfo.owner.gameObject.transform.position = new Vector3(0.0f, 1000.0f, 0.0f);
            m_SummonInfo.owner.canTarget = m_CanTarget;
            m_SummonInfo.owner.unbeatable = m_Unbeatable;
        }
        
        m_SummonInfo = null;
        CoroutineEx.StopCoroutineEx(this, "PlaySummon");
        DestroyImmediate(this);
    }

    /// <summary>
    /// An empty appearAnimationName, or one that animationController does not resolve to a clip,
    /// ends the coroutine right after the AI pause. Otherwise it waits for the clip, then for the
    /// win emotion to end.
    /// </summary>
    IEnumerator PlaySummon(float aiPauseTime)
    {
        m_SummonInfo.owner.ai.Pause(aiPauseTime);

        if (!string.IsNullOrEmpty(m_SummonInfo.appearAnimationName))
        {
            m_AppearAnimationName = m_SummonInfo.owner.animationController.GetClipName(m_SummonInfo.appearAnimationName);
            if (false == string.IsNullOrEmpty(m_AppearAnimationName))
            {
                yield return new Ev.WaitForAnimation(m_SummonInfo.owner.gameObject, m_AppearAnimationName);
                m_SummonInfo.owner.fsm.SetAction(FSMStateActionTypes.EmotionWinAction, true, true);
                yield return new Ev.WaitForCondition(() =>
                {
                    return (false == (m_SummonInfo.owner.fsm.currentState.currentAction.actionType == FSMStateActionTypes.EmotionWinAction));
                });
            }            
        }
    }

    /// <summary>
    /// Ends the summon when its time runs out, whatever PlaySummon is doing at that moment.
    /// </summary>
    IEnumerator PlaySummonTime(float summonTime)
    {
        yield return new Ev.WaitForSeccond(summonTime);
        Clear();
    }

    void OnDrawGizmos()
    {
        Gizmos.DrawCube(m_StartPosition, Vector3.one);
        Gizmos.DrawCube(m_TargetPosition, Vector3.one);
    }
}
