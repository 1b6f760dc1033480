/*
 * Slow-attack-speed status effect that lowers the target's buffAttackAnimationSpeed by a share of
 * its base attackAnimationSpeed. If an attack or skill action is running, it restarts that
 * animation at the target's current attack speed. Reverse adds the same amount back, so Release
 * and Extends undo the slow before releasing or reapplying it.
 */
using UnityEngine;

public class MesSlowAttackSpeed : Mes
{
	private float m_AddAttackAnimationSpeed = 0;

	public override void Play (bool addEffect = true)
	{
		if (mesInfo.mesType != MesTypes.MesSlowAttackSpeed)
		{
			DebugFileLogger.LogError("mesInfo.mesType != MesTypes.MesSlowAttackSpeed");
			return;
		}

		// Stored so Reverse restores exactly what was removed: attackAnimationSpeed 1.2 with
		// slowValue 25 gives 0.3, which is subtracted from the buff speed.
		m_AddAttackAnimationSpeed = owner.Target.attackAnimationSpeed * slowValue / 100f;
		float buffSpeed = owner.Target.buffAttackAnimationSpeed;
		owner.Target.buffAttackAnimationSpeed = buffSpeed - m_AddAttackAnimationSpeed;

		FSMStateAction currentAction = owner.Target.fsm.currentState.currentAction;
		if (currentAction == null)
		{
			DebugFileLogger.LogError("currentAction == null");
			return;
		}

		if (currentAction is BattleAttackAction || currentAction is BattleSkillAction)
		{
			DebugFileLogger.Log(owner.Target.fsm.currentState.currentAction.activeAnimationName);
			owner.Target.animationController.UpdateAnimation(owner.Target.fsm.currentState.currentAction.activeAnimationName,
			                                                 owner.Target.curAttackAnimationSpeed);
		}

		base.Play(addEffect);
	}
	
	public override void Reverse ()
	{
		if (mesInfo.mesType != MesTypes.MesSlowAttackSpeed)
		{
			DebugFileLogger.LogError("mesInfo.mesType != MesTypes.MesSlowAttackSpeed");
			return;
		}

		float buffSpeed = owner.Target.buffAttackAnimationSpeed;
		owner.Target.buffAttackAnimationSpeed = buffSpeed + m_AddAttackAnimationSpeed;

		FSMStateAction currentAction = owner.Target.fsm.currentState.currentAction;
		if (currentAction == null)
		{
			DebugFileLogger.LogError("currentAction == null");
			return;
		}
		
		if (currentAction is BattleAttackAction || currentAction is BattleSkillAction)
		{
			owner.Target.animationController.UpdateAnimation(owner.Target.fsm.currentState.currentAction.activeAnimationName,
			                                                 owner.Target.curAttackAnimationSpeed);
		}
	}
	
	public override void Pause ()
	{
	}
	
	public override void Resume ()
	{
	}
	
	public override void Stop ()
	{
	}
	
	public override void Release ()
	{
		Reverse ();
		base.Release();
		MesMgr.instance.RestoreMes(this);
	}

	public override void Extends (MesInfo.Mes mesInfo)
	{
		// Undoing first keeps repeated extensions from stacking slows; Play(false) then recomputes
		// the amount from the updated settings.
		Reverse ();
		base.Extends (mesInfo);
		Play (false);
	}
}
