/*
 * Idle state for battle units: it accepts any next action and any move request, and takes damage
 * directly or indirectly according to the machine's isDamagedDirectly flag. On entry it plays the
 * first configured animation, sound and effect. When the local player's own Player character goes
 * idle, it also turns off every skill reservation shown in the in-game UI.
 */
#region

using UnityEngine;
using Ev;
using System;

#endregion


public class BattleIdleAction : FSMStateAction
{
	#region	

    public override FSMStateActionTypes actionType
    {
        get
        {
            return FSMStateActionTypes.BattleIdleAction;
        }
    }

    public override ActionLayerTypes layerType
    {
        get
        {
            return ActionLayerTypes.BattleIdle;
        }
    }

    public override bool applyDamage
    {
        get
        {
            return true;
        }
    }

    public override DamagedProcessingTypes damageProcessingType
    {
        get
        {
            // Chosen on each call from the machine's flag, so it follows changes to
            // isDamagedDirectly while idle.
            return state.fsm.isDamagedDirectly ? DamagedProcessingTypes.Directly : DamagedProcessingTypes.Indirected;
        }
    }

    public override bool canAcceptRequestMove
    {
        get
        {
            return true;
        }
    }

    #endregion

    #region

    public override void OnStartAction()
    {
        base.OnStartAction();

        if (this.actionInfo == null)
        {
            DebugFileLogger.LogError("actionInfo == null");
            return;
        }

        // No infos means nothing to play, and skill reservations are left as they were, because
        // this returns before the UI step.
        if(this.actionInfo.infos.Count <= 0)
        {
            return;
        }

        FSMData.FSMInfo.State.StateAction.Info info = this.actionInfo.infos[0];
        if (info == null)
        {
            DebugFileLogger.LogError("info == null");
            return;
        }

        if (!string.IsNullOrEmpty(info.animationInfo.name))
        {
            // The picking effect is hidden only when this machine's owner is UnitMgr.instance.me.
            if ((state.fsm.owenrUnit == UnitMgr.instance.me) && (GameMain.instance.pickingEffect != null))
            {
                GameMain.instance.pickingEffect.gameObject.SetActive(false);
            }

            this.StartCoroutineEx("PlayAnimation", info);
        }

        if (!string.IsNullOrEmpty(info.soundInfo.source))
        {
            PlaySound(info);
        }

        if (!string.IsNullOrEmpty(info.effectInfo.name))
        {
            this.StartCoroutineEx("PlayEffect", info);
        }

        // The cast yields null when the current UI root is not the in-game UI, which skips the
        // reset.
        GUIingame rootUI = GameStateMgr.instance.currentGameState.uiRoot as GUIingame;
        if(rootUI != null && state.fsm.owenrUnit.Target.isMe &&
		   state.fsm.owenrUnit.Target.characterType == CharacterTypes.Player)
        {
            // Walks the enum from Skill1 to SpecialSkill2 inclusive, so that range must stay
            // contiguous in the enum.
            for (SkillGroupIndex index = SkillGroupIndex.Skill1; index <= SkillGroupIndex.SpecialSkill2; ++index)
            {
                rootUI.OnOffSkillReservation(index, false);
            }
        }
    }

    // 상태에서 빠져나가면서 다음 상태로 진입하기 전에 처리.
    public override void OnCancelAction(FSMStateActionTypes actionType)
    {
        base.OnCancelAction(actionType);
    }

    // 다음 상태로 진입하기 전에 처리.
    public override void OnEndAction()
    {
        base.OnEndAction();
    }

    /// <summary>
    /// Idle never blocks a transition.
    /// </summary>
    public override bool CanAcceptAction(FSMStateActionTypes actionType)
    {
        return true;
    }

    #endregion
}
