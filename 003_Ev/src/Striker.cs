/*
 * Brings a party member (the owner in StrikerInfo) onto the field next to the leader so it can
 * cast one skill, then hides it again. Initialize checks the leader, the target and the owner,
 * then places the owner beside the leader, or beside the leader's target for a melee owner on a
 * targeted skill. It snaps that spot onto the A* graph, turns the owner, makes it unbeatable and
 * locks the matching GUI slot, then starts the PlayStriker coroutine. PlayStriker runs the owner's
 * state machine through the skill and the win emotion and ends in Clear, which hides the owner,
 * restores the saved flags, refreshes the skill buttons and destroys this component. Release is a
 * shorter teardown for outside callers and OnDestroy.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class StrikerInfo
{
    public Unit leader = null;
    public Unit owner  = null;
    public int  skillIndex  = 0;
    public StrikerSkillMoveTypes moveType = StrikerSkillMoveTypes.Dash;
    /// <summary>
    /// Only the z component is read. It is the distance along the base unit's right axis (flipped
    /// for party index 1), so the default -4 puts the owner four units to the opposite side.
    /// </summary>
    public Vector3 offsetStartPosition = new Vector3(0.0f, 0.0f, -4.0f);
    public Vector3 offsetEndPosition = new Vector3(0.0f, 0.0f, 2.0f);

    // DashMove
    public float dashMoveSpeed = 1.0f;

    // Animation
    public float animationSpeed = 1.0f;

    // Effect
    public string appearEffect = string.Empty;
    public string disappearEffect = string.Empty;
    /// <summary>
    /// PlayEffect adds this component's world position to the offset of this same instance before
    /// it passes it to EffectMgr.
    /// </summary>
    public RequestEffectInfo appearEffectInfo = new RequestEffectInfo();
    public RequestEffectInfo disappearEffectInfo = new RequestEffectInfo();

    // SkillTargetTypes
    public SkillTargetTypes skillTargetType = SkillTargetTypes.Target;
}

public class Striker : MonoBehaviour
{
    /// <summary>
    /// Written back to the owner's movingMode by both Release and Clear.
    /// </summary>
    [SerializeField] private MovingModes m_PrevMovingMode = MovingModes.Move;
    [SerializeField] private StrikerInfo m_StrikerInfo = null;
    /// <summary>
    /// Holds the owner's unbeatable flag from before Initialize forced it to true. Release and
    /// Clear put it back.
    /// </summary>
    [SerializeField] private bool        m_Unbeatable = false;

    public Unit leader;

    [SerializeField] private Vector3 m_StartPosition       = Vector3.zero;
    [SerializeField] private Vector3 m_TargetPosition      = Vector3.zero;
    [SerializeField] private float m_PrevAnimationSpeed = 1.0f;
    /// <summary>
    /// Used as the key into the owner's animation component when Release restores the clip speed to
    /// m_PrevAnimationSpeed.
    /// </summary>
    private string m_AnimationName = string.Empty;
    
    /// <summary>
    /// Every check before m_StrikerInfo is assigned leaves it null, so a later OnDestroy or Release
    /// does not touch the owner. Failures after that point destroy the component with the info
    /// already stored.
    /// </summary>
    public void Initialize(StrikerInfo strikerInfo)
    {
        if (null == strikerInfo)
        {
            DebugFileLogger.LogError("null == strikerInfo");
            DestroyImmediate(this);
            return;
        }

        if (null == strikerInfo.owner)
        {
            DebugFileLogger.LogError("null == strikerInfo.owner ");
            DestroyImmediate(this);
            return;
        }

        if (UnitMgr.instance == null)
        {
            DebugFileLogger.LogError("UnitMgr.instance == null");
            DestroyImmediate(this);
            return;
        }

        // These three leader checks only log and return. The component stays attached and
        // m_StrikerInfo stays unset.
        if (strikerInfo.leader == null)
        {
            DebugFileLogger.LogError("strikerInfo.leader == null");
            return;
        }

        if (false == strikerInfo.leader.isAlive)
        {
            DebugFileLogger.LogError("strikerInfo.leader.isAlive == false");
            return;
        }

        if (0 >= strikerInfo.leader.hp)
        {
            DebugFileLogger.LogError("strikerInfo.leader.hp <= 0");
            return;
        }

        Unit me = strikerInfo.owner;
        m_StrikerInfo = strikerInfo;

        leader = strikerInfo.leader;

        if (leader.container == null)
        {
            DebugFileLogger.LogError("leader.container == null");
            DestroyImmediate(this);
            return;
        }

        // For a skill with no target, the position is taken from the leader alone and the owner is
        // turned to face the leader.
        if (SkillTargetTypes.NoneTargetSkill == strikerInfo.skillTargetType)
        {
            Unit owner = leader;

            // Example: leader at (10,0,5) with right = (1,0,0) and offset z = -4 gives (6,0,5), or
            // (14,0,5) when the owner's party index is 1.
            Vector3 forwardVector = (me.unitInfo.partyIndex == 1) ? -owner.transform.right : owner.transform.right;
            m_StartPosition = owner.transform.position + (forwardVector * m_StrikerInfo.offsetStartPosition.z);
            // Moves the computed point to the nearest position the pathfinding graph reports, so
            // the owner appears on walkable ground.
            Pathfinding.NNInfo nInfo = AstarPath.active.GetNearest(m_StartPosition, new Pathfinding.NNConstraint());
            m_StartPosition = nInfo.clampedPosition;
            me.transform.position = m_StartPosition;

            UpdateDirection(me.transform, leader.transform.position - me.transform.position);
        }
        else
        {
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

            if (leader.container.target.Target == null)
            {
                DebugFileLogger.LogError("leader.container.target.Target == null");
                DestroyImmediate(this);
                return;
            }

            // A melee owner is placed relative to the leader's target. Any other job is placed
            // relative to the leader.
            Unit owner = (strikerInfo.owner.unitInfo.jobType == JobTypes.MELEE) ? leader.container.target.Target : leader;

            Vector3 forwardVector = (me.unitInfo.partyIndex == 1) ? -owner.transform.right : owner.transform.right;
            m_StartPosition = owner.transform.position + (forwardVector * m_StrikerInfo.offsetStartPosition.z);
            // Only when the base is the leader is the spot pulled toward the leader's target to
            // keep it within attack range.
            if (owner == leader)
            {
                m_StartPosition = SetStartPosition(owner, forwardVector);
            }

            Pathfinding.NNInfo nInfo = AstarPath.active.GetNearest(m_StartPosition, new Pathfinding.NNConstraint());
            m_StartPosition = nInfo.clampedPosition;
            me.transform.position = m_StartPosition;

            // The owner's own target is needed to set its facing, so these checks come after it
            // has already been moved into place.
            if (me.container == null)
            {
                DebugFileLogger.Log("me.container == null");
                DestroyImmediate(this);
                return;
            }

            if (me.container.target == null)
            {
                DebugFileLogger.Log("me.container.target == null");
                DestroyImmediate(this);
                return;
            }

            if (me.container.target.IsAlive == false)
            {
                DebugFileLogger.Log("me.container.target.IsAlive == false");
                DestroyImmediate(this);
                return;
            }

            if (me.container.target.Target == null)
            {
                DebugFileLogger.Log("me.container.target.Target == null");
                DestroyImmediate(this);
                return;
            }

            UpdateDirection(me.transform, me.container.target.Target.transform.position - me.transform.position);
        }

        if (leader.fsm == null)
        {
            DebugFileLogger.LogError("leader.fsm == null");
            DestroyImmediate(this);
            return;
        }

        // Turns off the owner's striker skill button collider. The failure paths in PlayStriker
        // turn it back on for the local player.
        SkillMgr.instance.SettingStrikerSkillBtnBoxCollider(me, false);
        me.gameObject.SetActive(true);
        if (null == me.shadowObjet)
        {
            DebugFileLogger.LogError("me.shadowObjet == null");
            DestroyImmediate(this);
            return;
        }
        // The original flag is saved before it is forced, so the teardown can restore it.
        m_Unbeatable = me.unbeatable;
        me.unbeatable = true;
        me.shadowObjet.SetActive(true);

        PlayEffect(StrikerStateTypes.Appear);
        // Started by name so that Release and Clear can stop it by the same name. The owner is
        // passed in as the coroutine argument.
        CoroutineEx.StartCoroutineEx(this, "PlayStriker", new object[] { me }, null, null);

        // If the leader is not casting a skill, it is put into battle idle while the striker acts.
        if (leader.fsm.currentState.currentAction.actionType != FSMStateActionTypes.BattleSkillAction)
        {
            leader.fsm.SetAction(FSMStateActionTypes.BattleIdleAction, true, true);
        }

        if (null == SkillMgr.instance)
        {
            DebugFileLogger.LogError("null == SkillMgr.instance");
            return;
        }

        //////////// GUI Lock Start
        IngameGUILockTypes lockType = IngameGUILockTypes.None;
        // The lock type depends on which party slot the owner fills: slot 1 maps to StrikerSkill1,
        // slot 2 to StrikerSkill2, and any other unit to None.
        if (me == GameMain.instance.currentParty[1])
        {
            lockType = IngameGUILockTypes.StrikerSkill1;
        }
        else if (me == GameMain.instance.currentParty[2])
        {
            lockType = IngameGUILockTypes.StrikerSkill2;
        }

        GameMain.instance.LockGUI(lockType);
        //////////// GUI Lock  End
    }

    void UpdateDirection(Transform tr, Vector3 diff)
    {
        if (null == tr)
        {
            DebugFileLogger.LogError("UpdateDirection");
            return;
        }

        // Setting the quaternion's x and z to zero leaves only its y and w parts, a turn about the
        // vertical axis, so the unit does not tilt toward targets above or below it.
        Quaternion qua = Quaternion.LookRotation(diff, Vector3.up);
        qua.z = 0;
        qua.x = 0;
        tr.rotation = qua;
    }

    void OnDestroy()
    {
        // Release and Clear empty m_StrikerInfo before they destroy this component, so the owner
        // is restored here only when another path destroys it.
        if (null != m_StrikerInfo && null != m_StrikerInfo.owner)
        {
            Release();
        }
    }

    /// <summary>
    /// Stops the coroutine, hides the owner and sets its moving mode, unbeatable flag and animation
    /// speed from the saved fields. Unlike Clear, it plays no effect and does not touch buffs, AI
    /// or skill buttons. m_StrikerInfo is set to null before DestroyImmediate, so the OnDestroy
    /// that follows does not run this a second time.
    /// </summary>
    public void Release()
    {
        CoroutineEx.StopCoroutineEx(this, "PlayStriker");

        if (null != m_StrikerInfo && null != m_StrikerInfo.owner)
        {
            m_StrikerInfo.owner.gameObject.SetActive(false);
            m_StrikerInfo.owner.shadowObjet.SetActive(false);
            m_StrikerInfo.owner.gameObject.transform.position = new Vector3(0.0f, 1000.0f, 0.0f);
            m_StrikerInfo.owner.movingMode = m_PrevMovingMode;
            m_StrikerInfo.owner.unbeatable = m_Unbeatable;
            if (null == m_StrikerInfo.owner.animation[m_AnimationName])
            {
                DebugFileLogger.LogError("null == m_StrikerInfo.owner.animation[m_AnimationName]");
            }
            else
            {
                m_StrikerInfo.owner.animation[m_AnimationName].speed = m_PrevAnimationSpeed;
            }

            m_StrikerInfo = null;
        }
        DestroyImmediate(this);
    }

    void PlayEffect(StrikerStateTypes strikerState)
    {
        RequestEffectInfo requestEffectInfo = (StrikerStateTypes.Appear == strikerState) ?
            m_StrikerInfo.appearEffectInfo : m_StrikerInfo.disappearEffectInfo;

        if (null == requestEffectInfo)
        {
            DebugFileLogger.LogError("null == requestEffectInfo");
            return;
        }

        // The shift is made on the stored info object itself, not on a copy.
        requestEffectInfo.offset += transform.position;
        EffectMgr.instance.PlayEffect(requestEffectInfo);
    }

    /// <summary>
    /// The full teardown at the end of a striker run, or on failure. It plays the disappear effect,
    /// hides the owner, releases its buff and message controllers, resumes its AI, restores the
    /// saved flags and tells AIMgr the unit is gone. It then stops the coroutine, refreshes the
    /// skill buttons and destroys the component.
    /// </summary>
    private void Clear()
    {
        if (null != m_StrikerInfo && null != m_StrikerInfo.owner)
        {
            PlayEffect(StrikerStateTypes.DisAppear);

            m_StrikerInfo.owner.gameObject.SetActive(false);
            m_StrikerInfo.owner.shadowObjet.SetActive(false);
            m_StrikerInfo.owner.gameObject.transform.position = new Vector3(0.0f, 1000.0f, 0.0f);
            m_StrikerInfo.owner.buffCtrl.Release();
            m_StrikerInfo.owner.mesCtrl.Release();
            m_StrikerInfo.owner.ai.Resume();
            m_StrikerInfo.owner.movingMode = m_PrevMovingMode;
            
            m_StrikerInfo.owner.unbeatable = m_Unbeatable;
            AIMgr.instance.OnUnitDisappear(m_StrikerInfo.owner);
            m_StrikerInfo = null;
        }

        if (CoroutineEx.IsCoroutineEx(this, "PlayStriker"))
        {
            CoroutineEx.StopCoroutineEx(this, "PlayStriker");
        }
        TeamSkillButtonSetting();

        DestroyImmediate(this);
    }

    /// <summary>
    /// Only acts when all three party slots are filled. It takes the current game state as a
    /// GameRoomState and its uiRoot as a GUIingame, then asks it to rebuild the skill buttons.
    /// </summary>
    void TeamSkillButtonSetting()
    {
        if (null != GameMain.instance.currentParty[0] && null != GameMain.instance.currentParty[1] && null != GameMain.instance.currentParty[2])
        {
            if (null == GameStateMgr.instance.currentGameState)
            {
                DebugFileLogger.LogError("null == GameStateMgr.instance.currentGameState");
                return;
            }
            GameRoomState gameRoomState = GameStateMgr.instance.currentGameState as GameRoomState;

            if (null == gameRoomState.uiRoot)
            {
                DebugFileLogger.LogError("null == gameRoomState.uiRoot");
                return;
            }
            GUIingame ui = (GUIingame)gameRoomState.uiRoot;

            ui.SkillButtonSetting();
        }
    }

    /// <summary>
    /// Each failed check follows the same steps: log, give the button collider back if the owner is
    /// the local player, then call Clear.
    /// </summary>
    IEnumerator PlayStriker(Unit me)
    {
        if (null == me)
        {
            yield return "breake";
        }

        if (null == m_StrikerInfo)
        {
            DebugFileLogger.LogError("m_StrikerInfo == null");
            if (me.isMe)
            {
                SkillMgr.instance.SettingStrikerSkillBtnBoxCollider(me, true);
            }
            Clear();
            yield return "break";
        }

        if (null == m_StrikerInfo.owner)
        {
            DebugFileLogger.LogError("m_StrikerInfo.owner == nul");
            if (me.isMe)
            {
                SkillMgr.instance.SettingStrikerSkillBtnBoxCollider(me, true);
            }
            Clear();
            yield return "break";
        }

        if (null == m_StrikerInfo.owner.container)
        {
            DebugFileLogger.LogError("m_StrikerInfo.owner.container == null");
            if (me.isMe)
            {
                SkillMgr.instance.SettingStrikerSkillBtnBoxCollider(me, true);
            }
            Clear();
            yield return "break";
        }

        if (SkillTargetTypes.NoneTargetSkill != m_StrikerInfo.skillTargetType)
        {
            if (null == m_StrikerInfo.owner.container.target)
            {
                DebugFileLogger.LogError("m_StrikerInfo.owner.container.owner == null");
                if (me.isMe)
                {
                    SkillMgr.instance.SettingStrikerSkillBtnBoxCollider(me, true);
                }
                Clear();
                yield return "break";
            }

            if (null == m_StrikerInfo.owner.container.target.Target)
            {
                DebugFileLogger.LogError("m_StrikerInfo.owner.container.target.Target == null");
                if (me.isMe)
                {
                    SkillMgr.instance.SettingStrikerSkillBtnBoxCollider(me, true);
                }
                Clear();
                yield return "break";
            }
        }

        if (false == m_StrikerInfo.leader.isAlive)
        {
            DebugFileLogger.LogError("m_StrikerInfo.owner.container.target.Target == null");
            if (me.isMe)
            {
                SkillMgr.instance.SettingStrikerSkillBtnBoxCollider(me, true);
            }
            Clear();
            yield return "break";
        }

        GameMain.instance.EmotionText(me, EmotionTextTypes.StrikerSkill);

        // A fresh attack material is built from the skill table entry for skillIndex, so the skill
        // uses this striker's skill and not a previous attack of the owner.
        m_StrikerInfo.owner.attackMaterial = AttackMaterial.Create(
            SkillMgr.instance.GetSkillInfo(m_StrikerInfo.skillIndex),
            m_StrikerInfo.skillIndex);


        m_StrikerInfo.owner.fsm.SetAction(FSMStateActionTypes.BattleSkillAction, true, true);

        FSMStateAction skillAction = m_StrikerInfo.owner.fsm.GetAction(FSMStateActionTypes.BattleSkillAction);
        if (null == skillAction)
        {
            DebugFileLogger.LogError("skillAction == null");
            if (me.isMe)
            {
                SkillMgr.instance.SettingStrikerSkillBtnBoxCollider(me, true);
            }
            Clear();
            yield return "break";
        }

        // The skill action must have an entry for this skill index, or there is nothing for it to
        // play.
        if (false == skillAction.actionInfo.infos.ContainsKey(m_StrikerInfo.skillIndex))
        {
            DebugFileLogger.LogError("false == skillAction.actionInfo.infos.ContainsKey(m_StrikerInfo.skillIndex)");
            if (me.isMe)
            {
                SkillMgr.instance.SettingStrikerSkillBtnBoxCollider(me, true);
            }
            Clear();
            yield return "break";
        }

        // Waits one frame so the state machine has applied BattleSkillAction before the code reads
        // currentAction.
        yield return new Ev.WaitForFrameCount(1);

        if (null != m_StrikerInfo.owner.fsm.currentState)
        {
            FSMStateAction currentAction = m_StrikerInfo.owner.fsm.currentState.currentAction;
            // If the skill is still running, waits until the action is anything other than
            // BattleSkillAction. If it has already finished, the wait is skipped.
            if (null != currentAction && currentAction.actionType == FSMStateActionTypes.BattleSkillAction)
            {
                Ev.WaitForCondition waitCondition = new Ev.WaitForCondition(() =>
                {
                    return false == (m_StrikerInfo.owner.fsm.currentState.currentAction.actionType == FSMStateActionTypes.BattleSkillAction);
                });

                yield return waitCondition;
            }
        }

        // After the skill, the owner plays the win emotion, and the coroutine waits for that
        // action to end before it tears down.
        m_StrikerInfo.owner.fsm.SetAction(FSMStateActionTypes.EmotionWinAction, true, true);
        yield return new Ev.WaitForCondition(() =>
        {
            return (false == (m_StrikerInfo.owner.fsm.currentState.currentAction.actionType == FSMStateActionTypes.EmotionWinAction));
        });

        m_StrikerInfo.owner.ai.Pause(0.0f);
        Clear();
    }

    /// <summary>
    /// The second argument is a direction vector, not a position. Start is target position plus
    /// direction times offset z. If that point is farther from the target's container target than
    /// the owner's attack range, it moves along the target's forward axis by the excess. Example:
    /// distance 9 and range 5 move it 4 units forward. The owner's attackMaterial is read as it
    /// stands when Initialize runs.
    /// </summary>
    Vector3 SetStartPosition(Unit target, Vector3 defaultPosition)
    {
        if (null == target)
        {
            DebugFileLogger.LogError("target == null");
            // A null target or a null info returns the world origin, and the caller then uses that
            // point.
            return Vector3.zero;
        }

        if (null == m_StrikerInfo)
        {
            DebugFileLogger.LogError("m_StrikerInfo == null");
            return Vector3.zero;
        }

        Vector3 startPosition = target.transform.position + (defaultPosition * m_StrikerInfo.offsetStartPosition.z);

        if (null == target.container)
        {
            DebugFileLogger.LogError("target.container == null");
            return startPosition;
        }

        if (null == target.container.target.Target)
        {
            DebugFileLogger.LogError("target.container.target.Target == null");
            return startPosition;
        }

        if (null == m_StrikerInfo.owner)
        {
            DebugFileLogger.LogError("m_StrikerInfo.owner == null");
            return startPosition;
        }

        if (null == m_StrikerInfo.owner.attackMaterial)
        {
            DebugFileLogger.LogError("m_StrikerInfo.owner.attackMaterial == null");
            return startPosition;
        }

        if ((target.container.target.Target.transform.position - startPosition).magnitude > m_StrikerInfo.owner.attackMaterial.attackRange)
        {
            float magnitudeMinus =
                Mathf.Abs(
                (target.container.target.Target.transform.position - startPosition).magnitude -
                m_StrikerInfo.owner.attackMaterial.attackRange);
            startPosition += target.transform.forward * magnitudeMinus;
        }
        return startPosition;
    }

    /// <summary>
    /// Draws unit cubes in the editor at the stored start and target positions.
    /// </summary>
    void OnDrawGizmos()
    {
        Gizmos.DrawCube(m_StartPosition, Vector3.one);
        Gizmos.DrawCube(m_TargetPosition, Vector3.one);
    }

    /// <summary>
    /// A public entry point that runs the same full teardown as the end of a striker run.
    /// </summary>
    public void MenualModeClear()
    {
        Clear();
    }

    /// <summary>
    /// Restarts the UI's BlockTeamSkillAndStrikerBeforeDisappear coroutine. Any running copy is
    /// stopped first, so only one instance runs at a time.
    /// </summary>
    public void BlockTeamSkill()
    {
        GameState gameState = GameStateMgr.instance.currentGameState;
        if (null == gameState)
        {
            DebugFileLogger.LogError("null == currentGamestate");
            return;
        }
        
        GUIingame ui = gameState.uiRoot as GUIingame;
        if (null == ui)
        {
            DebugFileLogger.LogError("null == uiroot");
            return;
        }

        if (CoroutineEx.IsCoroutineEx(ui, "BlockTeamSkillAndStrikerBeforeDisappear"))
        {
            CoroutineEx.StopCoroutineEx(ui,"BlockTeamSkillAndStrikerBeforeDisappear");
        }

        CoroutineEx.StartCoroutineEx(ui, "BlockTeamSkillAndStrikerBeforeDisappear");
    }
}
