/*
 * FSM state of type BattleState on layer 3 whose damage flags follow the current action when one
 * is set, otherwise applying damage directly; entering and leaving only run the base handling.
 */
using UnityEngine;

public class BattleState : FSMState{

	public BattleState() { 
	}

	public override FSMStateTypes stateType {
		get { return FSMStateTypes.BattleState; }
	}

	public override int layer {
		get { return 3; }
	}

	public override bool applyDamage{
		get{ return currentAction != null ? currentAction.applyDamage : true; }
	}
	public override DamagedProcessingTypes damageProcessingType{
		get{ return currentAction != null ? currentAction.damageProcessingType : DamagedProcessingTypes.Directly; }
	}

	public override void OnEnter () {
		base.OnEnter ();
    }

    public override void Update() {
    }

    public override void OnLeave() {
        base.OnLeave();
    }
}
