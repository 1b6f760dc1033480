/*
 * Handles a unit under a mes status in battle. On start it copies the unit's mesInfo, pauses its
 * AI for the status duration and, per the animation play type, plays a replacement animation or
 * pauses the unit, clearing movement in both cases. Stun and freezing block every other action
 * except for non-local units in raids, and also choose how damage is processed. Cancel removes the
 * active status effect, resumes the AI, undoes the animation change and clears the stored info;
 * end only resumes the AI and drops targetObj.
 */
using static FSMData;
using UnityEngine;

public class BattleMesAction : FSMStateAction
{
    #region

    /// <summary>
    /// Holds the Mes looked up from mesCtrl during cancel.
    /// </summary>
    private Mes m_TempMes = null;
    /// <summary>
    /// Starts as an empty info so damageProcessingType and CanAcceptAction have something to read
    /// before the first start; OnStartAction replaces it and OnCancelAction sets it to null.
    /// </summary>
    private MesInfo.Mes m_MesInfo = new MesInfo.Mes();

    #endregion

    #region

    public override ActionLayerTypes layerType
    {
        get { return ActionLayerTypes.BattleAttack; }
    }

    public override FSMStateActionTypes actionType
    {
        get { return FSMStateActionTypes.BattleMesAction; }
    }

    public override bool applyDamage
    {        
        get { return true; }
    }

    public override DamagedProcessingTypes damageProcessingType
    {
        get
        {
            // Stun maps to Indirected, freezing to Blending, any other type to Directly; a null
            // info also gives Directly after logging.
            if(null == m_MesInfo)
            {
                DebugFileLogger.LogError("m_MesInfo == null");
                return DamagedProcessingTypes.Directly;
            }

            return m_MesInfo.mesType == MesTypes.MesStun ? DamagedProcessingTypes.Indirected :
                   m_MesInfo.mesType == MesTypes.MesFreezing ? DamagedProcessingTypes.Blending : 
                   DamagedProcessingTypes.Directly;
        }
    }

    #endregion

    #region

    public override void OnStartAction()
    {
        base.OnStartAction();

        // A null info on the unit logs and returns, so the AI is not paused and no animation
        // change happens.
        m_MesInfo = state.fsm.owenrUnit.Target.mesInfo;

        if (null == m_MesInfo)
        {
            DebugFileLogger.LogError("null == mesInfo");
            return;
        }

        state.fsm.owenrUnit.Target.ai.Pause(m_MesInfo.duration);

        ChangeMesAnimation(m_MesInfo);
    }

    public void ChangeMesAnimation(MesInfo.Mes mesInfo)
    {
        switch(mesInfo.mesAnimationPlayType)
        {
            case MesAnimationPlayTypes.Change:
                {
                    FSMData.FSMInfo.State.StateAction.Info animInfo = new FSMData.FSMInfo.State.StateAction.Info();
                    animInfo.animationInfo.name = mesInfo.animationName;
                    state.fsm.owenrUnit.Target.ClearMovement();
                    this.StartCoroutineEx("PlayAnimation", animInfo);
                }
            break;
            // The Pause type freezes the unit for the status duration instead of changing its
            // animation.
            case MesAnimationPlayTypes.Pause:
            {
                state.fsm.owenrUnit.Target.ClearMovement();
                state.fsm.owenrUnit.Target.ApplyPause(mesInfo.duration);
            }
            break;
            case MesAnimationPlayTypes.None:
            break;
        }
    }

    /// <summary>
    /// Returns early when no info or no mes name is stored. A Pause play type cancels the unit
    /// pause unconditionally; None cancels it only while a Pausing coroutine runs. The effect
    /// cancel here runs only if GetMes still finds the mes after OnCancelAction's own cancel.
    /// </summary>
    private void CancelMesAnimation(MesInfo.Mes mesInfo)
    {
        if(null == m_MesInfo)
        {
            return;
        }

        if(string.IsNullOrEmpty(m_MesInfo.mesName))
        {
            return;
        }

        if(mesInfo.mesAnimationPlayType == MesAnimationPlayTypes.Pause)
        {
            state.fsm.owenrUnit.Target.pauseCtrl.CancelPause();
        }

        m_TempMes = state.fsm.owenrUnit.Target.mesCtrl.GetMes(m_MesInfo);
        if(null == m_TempMes)
        {
            return;
        }

        switch(mesInfo.mesAnimationPlayType)
        {
            case MesAnimationPlayTypes.Change:
            {
                state.fsm.owenrUnit.Target.mesCtrl.CancelEffectActive(m_TempMes);
            }
            break;
            case MesAnimationPlayTypes.Pause:
            {
                state.fsm.owenrUnit.Target.mesCtrl.CancelEffectActive(m_TempMes);
            }
            break;
            case MesAnimationPlayTypes.None:
            {
                if (CoroutineEx.IsCoroutineEx(state.fsm.owenrUnit.Target.pauseCtrl, "Pausing"))
                {
                    state.fsm.owenrUnit.Target.pauseCtrl.CancelPause();
                }

                state.fsm.owenrUnit.Target.mesCtrl.CancelEffectActive(m_TempMes);
            }
            break;
        }
    }

    public override bool CanAcceptAction(FSMStateActionTypes actionType)
    {
        if((GameMain.instance.gamePlayType == GamePlayTypes.Battle) &&
           (GameMain.instance.gameSubType == GameSubTypes.Raid) &&
           (state.fsm.owenrUnit.Target.isMe == false))
        {
            return true;
        }

        // A missing info lets every action through; otherwise only stun and freezing refuse.
        if(null == m_MesInfo)
        {
            DebugFileLogger.LogError("m_MesInfo == null");
            return true;
        }

        if(m_MesInfo.mesType == MesTypes.MesStun)
        {
            return false;
        }

        if(m_MesInfo.mesType == MesTypes.MesFreezing)
        {
            return false;
        }

        return true;
    }

    public override void OnCancelAction(FSMStateActionTypes nextActionType)
    {
        base.OnCancelAction(nextActionType);

        if(null == m_MesInfo)
        {
            DebugFileLogger.LogError("m_MesInfo == null");
            return;
        }

        if(null == state.fsm.owenrUnit)
        {
            return;
        }

        if(false == state.fsm.owenrUnit.IsAlive)
        {
            return;
        }

        if(null == state.fsm.owenrUnit.Target.mesCtrl)
        {
            return;
        }

        Unit unit = state.fsm.owenrUnit.Target;

        // The lookup reads m_MesInfo, so it has to run before m_MesInfo is cleared below.
        m_TempMes = unit.mesCtrl.GetMes(m_MesInfo);
        if (null != m_TempMes)
        {
            unit.mesCtrl.CancelEffectActive(m_TempMes);
            m_TempMes = null;
        }

        // Resumes only if paused, leaving an AI that is already running untouched.
        if (unit.ai.IsPause())
        {
            unit.ai.Resume();
        }
       

        CancelMesAnimation(m_MesInfo);

        m_MesInfo = null;
    }

    public override void OnEndAction()
    {
        base.OnEndAction();
        
        // targetObj is cleared only when the AI was still paused.
        if (state.fsm.owenrUnit.Target.ai.IsPause())
        {
            state.fsm.owenrUnit.Target.ai.Resume();
            state.fsm.owenrUnit.Target.targetObj = null;
        }
    }

    #endregion
}
