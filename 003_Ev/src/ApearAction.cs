/*
 * Appear action: while current it takes no damage and refuses any layer-checked switch to an
 * action on its own or a lower layer. Starting it hands the unit straight on to the battle idle
 * action.
 */
using UnityEngine;
using static FSMData;

public class ApearAction : FSMStateAction
{
    public override ActionLayerTypes layerType
    {
        get
        {
            return ActionLayerTypes.Apear;
        }
    }

    public override FSMStateActionTypes actionType
    {
        get
        {
            return FSMStateActionTypes.ApearAction;
        }
    }

    #region 공통 상태 데이터 
    public override bool applyDamage
    {
        get
        {
            return false;
        }
    }

    public override DamagedProcessingTypes damageProcessingType
    {
        get
        {
            return DamagedProcessingTypes.Ignore;
        }
    }
    #endregion

    public override void OnStartAction()
    {
        base.OnStartAction();

        // The switch to battle idle is requested before movement is cleared and the target is
        // marked alive, so those two steps run after that request.
        state.fsm.SetAction(FSMStateActionTypes.BattleIdleAction);
        state.fsm.owenrUnit.Target.ClearMovement();
		state.fsm.owenrUnit.Target.isAlive = true;
    }

    public override void OnCancelAction(FSMStateActionTypes nextActionType)
    {
        base.OnCancelAction(nextActionType);
    }

    public override void OnEndAction()
    {
        base.OnEndAction();
    }

    public override bool CanAcceptAction(FSMStateActionTypes actionType)
    {
        return false;
    }
}
